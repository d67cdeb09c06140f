namespace Repositorio.Services.MiveVo.WS.angellira {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class TransportePorData : Transporte {
        
        private string codigo_unicoField;
        
        private int viagem_procedimentoField;
        
        private int viagem_codigoField;
        
        private string viagem_statusField;
        
        private System.Nullable<System.DateTime> viagem_data_cadastroField;
        
        private string viagem_origemField;
        
        private System.Nullable<System.DateTime> viagem_prev_chegada_origemField;
        
        private System.Nullable<System.DateTime> viagem_prev_saida_origemField;
        
        private System.Nullable<System.DateTime> viagem_chegada_origemField;
        
        private System.Nullable<System.DateTime> viagem_chegada_origem_subunidadeField;
        
        private System.Nullable<System.DateTime> viagem_saida_origem_subunidadeField;
        
        private System.Nullable<System.DateTime> viagem_saida_origemField;
        
        private System.Nullable<System.DateTime> viagem_inicioField;
        
        private System.Nullable<System.DateTime> viagem_fimField;

        private string viagem_tempo_origemField;
        
        private string viagem_destinoField;
        
        private string viagem_tempoField;
        
        private string viagem_distancia_previstaField;
        
        private string viagem_distancia_percorridaField;
        
        private string cliente_nomeField;
        
        private System.Nullable<System.DateTime> cliente_prim_agendaField;
        
        private System.Nullable<System.DateTime> cliente_prev_chegadaField;
        
        private System.Nullable<System.DateTime> cliente_prev_saidaField;
        
        private string cliente_transit_timeField;
        
        private System.Nullable<System.DateTime> cliente_chegadaField;

        private System.Nullable<System.DateTime> cliente_chegada_subunidadeField;

        private System.Nullable<System.DateTime> cliente_saida_subunidadeField;

        private System.Nullable<System.DateTime> cliente_saidaField;
        
        private string cliente_tempoField;
        
        private string cliente_prev_tempo_transitField;
        
        private System.Nullable<System.DateTime> cliente_prev_data_transitField;
        
        private string viagem_status_codeField;
        
        private int viagem_status_adic_codeField;
        
        private string viagem_status_adicField;

        public string codigo_unico {
            get {
                return this.codigo_unicoField;
            }
            set {
                this.codigo_unicoField = value;
            }
        }

        public int viagem_procedimento {
            get {
                return this.viagem_procedimentoField;
            }
            set {
                this.viagem_procedimentoField = value;
            }
        }

        public int viagem_codigo {
            get {
                return this.viagem_codigoField;
            }
            set {
                this.viagem_codigoField = value;
            }
        }

        public string viagem_status {
            get {
                return this.viagem_statusField;
            }
            set {
                this.viagem_statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_data_cadastro {
            get {
                return this.viagem_data_cadastroField;
            }
            set {
                this.viagem_data_cadastroField = value;
            }
        }

        public string viagem_origem {
            get {
                return this.viagem_origemField;
            }
            set {
                this.viagem_origemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_prev_chegada_origem {
            get {
                return this.viagem_prev_chegada_origemField;
            }
            set {
                this.viagem_prev_chegada_origemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_prev_saida_origem {
            get {
                return this.viagem_prev_saida_origemField;
            }
            set {
                this.viagem_prev_saida_origemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_chegada_origem {
            get {
                return this.viagem_chegada_origemField;
            }
            set {
                this.viagem_chegada_origemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_chegada_origem_subunidade {
            get {
                return this.viagem_chegada_origem_subunidadeField;
            }
            set {
                this.viagem_chegada_origem_subunidadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_saida_origem_subunidade {
            get {
                return this.viagem_saida_origem_subunidadeField;
            }
            set {
                this.viagem_saida_origem_subunidadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_saida_origem {
            get {
                return this.viagem_saida_origemField;
            }
            set {
                this.viagem_saida_origemField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_inicio {
            get {
                return this.viagem_inicioField;
            }
            set {
                this.viagem_inicioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_fim {
            get {
                return this.viagem_fimField;
            }
            set {
                this.viagem_fimField = value;
            }
        }
        
        public string viagem_tempo_origem {
            get {
                return this.viagem_tempo_origemField;
            }
            set {
                this.viagem_tempo_origemField = value;
            }
        }
        
        public string viagem_destino {
            get {
                return this.viagem_destinoField;
            }
            set {
                this.viagem_destinoField = value;
            }
        }

        public string viagem_tempo {
            get {
                return this.viagem_tempoField;
            }
            set {
                this.viagem_tempoField = value;
            }
        }

        public string viagem_distancia_prevista {
            get {
                return this.viagem_distancia_previstaField;
            }
            set {
                this.viagem_distancia_previstaField = value;
            }
        }

        public string viagem_distancia_percorrida {
            get {
                return this.viagem_distancia_percorridaField;
            }
            set {
                this.viagem_distancia_percorridaField = value;
            }
        }

        public string cliente_nome {
            get {
                return this.cliente_nomeField;
            }
            set {
                this.cliente_nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_prim_agenda {
            get {
                return this.cliente_prim_agendaField;
            }
            set {
                this.cliente_prim_agendaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_prev_chegada {
            get {
                return this.cliente_prev_chegadaField;
            }
            set {
                this.cliente_prev_chegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_prev_saida {
            get {
                return this.cliente_prev_saidaField;
            }
            set {
                this.cliente_prev_saidaField = value;
            }
        }
        
        public string cliente_transit_time {
            get {
                return this.cliente_transit_timeField;
            }
            set {
                this.cliente_transit_timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_chegada {
            get {
                return this.cliente_chegadaField;
            }
            set {
                this.cliente_chegadaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_chegada_subunidade {
            get {
                return this.cliente_chegada_subunidadeField;
            }
            set {
                this.cliente_chegada_subunidadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_saida_subunidade {
            get {
                return this.cliente_saida_subunidadeField;
            }
            set {
                this.cliente_saida_subunidadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_saida {
            get {
                return this.cliente_saidaField;
            }
            set {
                this.cliente_saidaField = value;
            }
        }
        
        public string cliente_tempo {
            get {
                return this.cliente_tempoField;
            }
            set {
                this.cliente_tempoField = value;
            }
        }
        
        public string cliente_prev_tempo_transit {
            get {
                return this.cliente_prev_tempo_transitField;
            }
            set {
                this.cliente_prev_tempo_transitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_prev_data_transit {
            get {
                return this.cliente_prev_data_transitField;
            }
            set {
                this.cliente_prev_data_transitField = value;
            }
        }
        
        public string viagem_status_code {
            get {
                return this.viagem_status_codeField;
            }
            set {
                this.viagem_status_codeField = value;
            }
        }
        
        public int viagem_status_adic_code {
            get {
                return this.viagem_status_adic_codeField;
            }
            set {
                this.viagem_status_adic_codeField = value;
            }
        }
        
        public string viagem_status_adic {
            get {
                return this.viagem_status_adicField;
            }
            set {
                this.viagem_status_adicField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class TransportePorDemanda : Transporte {
        
        private string transp_transportadorField;
        
        private string transp_veiculoField;
        
        private string transp_carretaField;
        
        private System.Nullable<System.DateTime> transp_data_fatField;
        
        private System.Nullable<System.DateTime> transp_chegada_origemField;
        
        private System.Nullable<System.DateTime> transp_data_inicioField;
        
        private System.Nullable<System.DateTime> transp_data_fimField;
        
        private int transp_sequenciaField;
        
        private string posicao_descricaoField;
        
        private string posicao_statusField;
        
        private string cliente_nomeField;
        
        private System.Nullable<System.DateTime> cliente_prev_data_chegadaField;
        
        private System.Nullable<System.DateTime> cliente_prev_data_saidaField;
        
        private System.Nullable<System.DateTime> cliente_data_chegadaField;
        
        private System.Nullable<System.DateTime> cliente_data_saidaField;
        
        private System.Nullable<System.DateTime> cliente_faixa_inicialField;
        
        private System.Nullable<System.DateTime> cliente_faixa_finalField;
        
        private double cliente_distanciaField;
        
        private string cliente_tempo_prev_chegadaField;
        
        private int viagem_codigoField;
        
        private System.Nullable<System.DateTime> viagem_data_cadastroField;
        
        private System.Nullable<System.DateTime> viagem_prev_chegada_origemField;
        
        private System.Nullable<System.DateTime> viagem_prev_saida_origemField;
        
        private string viagem_statusField;
        
        private System.Nullable<System.DateTime> cliente_atual_prev_chegadaField;
        
        private System.Nullable<System.DateTime> cliente_atual_prev_saidaField;

        public string transp_transportador {
            get {
                return this.transp_transportadorField;
            }
            set {
                this.transp_transportadorField = value;
            }
        }

        public string transp_veiculo {
            get {
                return this.transp_veiculoField;
            }
            set {
                this.transp_veiculoField = value;
            }
        }

        public string transp_carreta {
            get {
                return this.transp_carretaField;
            }
            set {
                this.transp_carretaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> transp_data_fat {
            get {
                return this.transp_data_fatField;
            }
            set {
                this.transp_data_fatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> transp_chegada_origem {
            get {
                return this.transp_chegada_origemField;
            }
            set {
                this.transp_chegada_origemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> transp_data_inicio {
            get {
                return this.transp_data_inicioField;
            }
            set {
                this.transp_data_inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> transp_data_fim {
            get {
                return this.transp_data_fimField;
            }
            set {
                this.transp_data_fimField = value;
            }
        }
        
        public int transp_sequencia {
            get {
                return this.transp_sequenciaField;
            }
            set {
                this.transp_sequenciaField = value;
            }
        }
        
        public string posicao_descricao {
            get {
                return this.posicao_descricaoField;
            }
            set {
                this.posicao_descricaoField = value;
            }
        }
        
        public string posicao_status {
            get {
                return this.posicao_statusField;
            }
            set {
                this.posicao_statusField = value;
            }
        }
        
        public string cliente_nome {
            get {
                return this.cliente_nomeField;
            }
            set {
                this.cliente_nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_prev_data_chegada {
            get {
                return this.cliente_prev_data_chegadaField;
            }
            set {
                this.cliente_prev_data_chegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_prev_data_saida {
            get {
                return this.cliente_prev_data_saidaField;
            }
            set {
                this.cliente_prev_data_saidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_data_chegada {
            get {
                return this.cliente_data_chegadaField;
            }
            set {
                this.cliente_data_chegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_data_saida {
            get {
                return this.cliente_data_saidaField;
            }
            set {
                this.cliente_data_saidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_faixa_inicial {
            get {
                return this.cliente_faixa_inicialField;
            }
            set {
                this.cliente_faixa_inicialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_faixa_final {
            get {
                return this.cliente_faixa_finalField;
            }
            set {
                this.cliente_faixa_finalField = value;
            }
        }
        
        public double cliente_distancia {
            get {
                return this.cliente_distanciaField;
            }
            set {
                this.cliente_distanciaField = value;
            }
        }
        
        public string cliente_tempo_prev_chegada {
            get {
                return this.cliente_tempo_prev_chegadaField;
            }
            set {
                this.cliente_tempo_prev_chegadaField = value;
            }
        }
        
        public int viagem_codigo {
            get {
                return this.viagem_codigoField;
            }
            set {
                this.viagem_codigoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_data_cadastro {
            get {
                return this.viagem_data_cadastroField;
            }
            set {
                this.viagem_data_cadastroField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_prev_chegada_origem {
            get {
                return this.viagem_prev_chegada_origemField;
            }
            set {
                this.viagem_prev_chegada_origemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> viagem_prev_saida_origem {
            get {
                return this.viagem_prev_saida_origemField;
            }
            set {
                this.viagem_prev_saida_origemField = value;
            }
        }

        public string viagem_status {
            get {
                return this.viagem_statusField;
            }
            set {
                this.viagem_statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_atual_prev_chegada {
            get {
                return this.cliente_atual_prev_chegadaField;
            }
            set {
                this.cliente_atual_prev_chegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> cliente_atual_prev_saida {
            get {
                return this.cliente_atual_prev_saidaField;
            }
            set {
                this.cliente_atual_prev_saidaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Consulta {
        
        private string transp_numeroField;
        
        private string cliente_codigoField;

        public string transp_numero {
            get {
                return this.transp_numeroField;
            }
            set {
                this.transp_numeroField = value;
            }
        }

        public string cliente_codigo {
            get {
                return this.cliente_codigoField;
            }
            set {
                this.cliente_codigoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.angellira.com.br/")]
    public class ArrayOfPosicaoPosicao {
        
        private System.DateTime dATAHORAField;
        
        private string dESCRICAOField;

        private long iDMENSAGEMField;
        
        private string iDRASTREADORField;
        
        private float lATITUDEField;
        
        private float lONGITUDEField;
        
        private string pLACAField;
        
        private int iGNICAOField;
        
        private int vELOCIDADEField;
        
        private System.Nullable<System.DateTime> dATATEMPERATURAField;
        
        private System.Nullable<int> tEMPERATURAField;

        private string cIDADEField;
        
        private string ufField;

        public System.DateTime DATAHORA {
            get {
                return this.dATAHORAField;
            }
            set {
                this.dATAHORAField = value;
            }
        }

        public string DESCRICAO {
            get {
                return this.dESCRICAOField;
            }
            set {
                this.dESCRICAOField = value;
            }
        }

        public long IDMENSAGEM {
            get {
                return this.iDMENSAGEMField;
            }
            set {
                this.iDMENSAGEMField = value;
            }
        }

        public string IDRASTREADOR {
            get {
                return this.iDRASTREADORField;
            }
            set {
                this.iDRASTREADORField = value;
            }
        }

        public float LATITUDE {
            get {
                return this.lATITUDEField;
            }
            set {
                this.lATITUDEField = value;
            }
        }

        public float LONGITUDE {
            get {
                return this.lONGITUDEField;
            }
            set {
                this.lONGITUDEField = value;
            }
        }

        public string PLACA {
            get {
                return this.pLACAField;
            }
            set {
                this.pLACAField = value;
            }
        }

        public int IGNICAO {
            get {
                return this.iGNICAOField;
            }
            set {
                this.iGNICAOField = value;
            }
        }

        public int VELOCIDADE {
            get {
                return this.vELOCIDADEField;
            }
            set {
                this.vELOCIDADEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DATATEMPERATURA {
            get {
                return this.dATATEMPERATURAField;
            }
            set {
                this.dATATEMPERATURAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TEMPERATURA {
            get {
                return this.tEMPERATURAField;
            }
            set {
                this.tEMPERATURAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CIDADE {
            get {
                return this.cIDADEField;
            }
            set {
                this.cIDADEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UF {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
    }
}
