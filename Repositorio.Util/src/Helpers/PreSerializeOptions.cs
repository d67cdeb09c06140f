/*
 * Bit flags that choose the steps run before serialization. Each member is a distinct power of
 * two, so options combine with | and are tested with HasFlag.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace Repositorio.Util.Helpers
{
    [Flags]
    public enum PreSerializeOptions
    {
        Validar = 1 << 0,
        RemoverCaracteresEspeciais = 1 << 1,
        RemoverQuebrasLinha = 1 << 2,
        RemoverEspacosDesnessarios = 1 << 3,
        IgnorarElementosFilhos = 1 << 4,
        TruncarTextosParaCaber = 1 << 5,
    }
}
