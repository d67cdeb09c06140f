namespace Repositorio.Services.MiveVo.WS.Sascar
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservice.web.integracao.sascar.com.br/")]
    public partial class dadosAdicionais
    {

        private string dataAlteracaoField;

        private string descricaoDoisField;

        private string descricaoUmField;

        private string frotaField;

        private string grupoField;

        private int idClienteField;

        private bool idClienteFieldSpecified;

        private int idVeiculoField;

        private bool idVeiculoFieldSpecified;

        private string notaDoisField;

        private string notaUmField;

        private string placaField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataAlteracao
        {
            get
            {
                return this.dataAlteracaoField;
            }
            set
            {
                this.dataAlteracaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descricaoDois
        {
            get
            {
                return this.descricaoDoisField;
            }
            set
            {
                this.descricaoDoisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descricaoUm
        {
            get
            {
                return this.descricaoUmField;
            }
            set
            {
                this.descricaoUmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string frota
        {
            get
            {
                return this.frotaField;
            }
            set
            {
                this.frotaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string grupo
        {
            get
            {
                return this.grupoField;
            }
            set
            {
                this.grupoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int idCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                this.idClienteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idClienteSpecified
        {
            get
            {
                return this.idClienteFieldSpecified;
            }
            set
            {
                this.idClienteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int idVeiculo
        {
            get
            {
                return this.idVeiculoField;
            }
            set
            {
                this.idVeiculoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idVeiculoSpecified
        {
            get
            {
                return this.idVeiculoFieldSpecified;
            }
            set
            {
                this.idVeiculoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notaDois
        {
            get
            {
                return this.notaDoisField;
            }
            set
            {
                this.notaDoisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string notaUm
        {
            get
            {
                return this.notaUmField;
            }
            set
            {
                this.notaUmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string placa
        {
            get
            {
                return this.placaField;
            }
            set
            {
                this.placaField = value;
            }
        }
    }
}
