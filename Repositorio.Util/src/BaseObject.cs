using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AvaCorp.Virtual.OpenAccess
{
    /// <summary>
    /// Classe base dos objetos utilitarios: construtor sem parametros e IDisposable.
    /// </summary>
    public class BaseObject : IDisposable
    {
        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    public static class EnumHelper
    {
        /// <summary>
        /// Texto do item do enum como vai no XML: o nome do [XmlEnum] quando houver, senão o nome
        /// do item. Com usarDescricao, o texto do [Description] tem preferencia. Nulo retorna nulo.
        /// </summary>
        public static string StringValueOf(Enum valor, bool usarDescricao)
        {
            if (valor == null)
                return null;

            var campo = valor.GetType().GetField(valor.ToString());
            if (campo == null)
                return valor.ToString();

            var descricao = (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            if (usarDescricao && descricao != null)
                return descricao.Description;

            var xmlEnum = (XmlEnumAttribute)Attribute.GetCustomAttribute(campo, typeof(XmlEnumAttribute));
            return xmlEnum?.Name ?? valor.ToString();
        }
    }
}
