/*
 * Declares option enums for the HTTP verb, where a parameter is placed, the client kind and the
 * authentication scheme. All four start at 1, so the default zero of an unset field matches no
 * member.
 */
using Repositorio.Util;
using RestSharp;
using RestSharp.Authenticators;
using System.Security.Cryptography.X509Certificates;

namespace Repositorio.Util {
    public enum HttpVerb {
        GET = 1,
        POST = 2,
        PUT = 3,
        DELETE = 4
      }
    public enum TipoParametro {
        QUERY = 1,
        TEMPLATE = 2,
        HEADER = 3,
        MATRIX = 4,
        PLAIN = 5,
        COOKIE = 6,
        URLENCODED = 7,
        MULTIPART = 8,
        MULTIPARTFILE = 9
    }
    public enum TipoClient {
        WEB = 1,
        HTTP = 2,
        RESTSHARP = 3,
    }
    public enum TipoAutenticacao {
        Not_Auth = 1,
        Basic_Auth = 2,
        Bearer_Token = 3
    }
}
