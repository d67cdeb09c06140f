using System;

namespace Repositorio.Util.Attributes
{
    /// <summary>
    /// <para>Atributo para auxiliar a geração do schema(XSD) do objeto base do XML</para>
    /// <para>Consulta tutorial em: http://www4.fazenda.rj.gov.br/sefaz-bufi_sped/conteudo.action?conteudo=581</para>
    /// </summary>
    public class SchemaElementInfoAttribute : Attribute
    {
        #region Construtor

        public SchemaElementInfoAttribute()
        {
        }

        #endregion

        public string Description { get; set; }
        public string Pattern { get; set; }
        public bool Required { get; set; }
        /// <summary>
        /// Unset int properties stay 0, bool ones false and strings null, so an explicit 0 in a
        /// usage of this attribute cannot be told apart from an omitted one.
        /// </summary>
        public int MinLength { get; set; }
        public int MaxLength { get; set; }
        public string Enumerators { get; set; }
        public int MinOccurs { get; set; }
        public int MaxOccurs { get; set; }
        public int FixedLength { get; set; }
        public int TotalDigits { get; set; }
        public bool IsAttribute { get; set; }
    }

}
