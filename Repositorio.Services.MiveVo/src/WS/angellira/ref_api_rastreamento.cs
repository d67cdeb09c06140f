namespace Repositorio.Services.MiveVo.WS.angellira {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentificadorViagem))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Cancelamento {
        
        private string v_CargaField;
        
        private int v_ProcedimentoEmbarqueField;
        
        public string V_Carga {
            get {
                return this.v_CargaField;
            }
            set {
                this.v_CargaField = value;
            }
        }
        
        public int V_ProcedimentoEmbarque {
            get {
                return this.v_ProcedimentoEmbarqueField;
            }
            set {
                this.v_ProcedimentoEmbarqueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class IdentificadorViagem : Cancelamento {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class DadosVeiculo {
        
        private int codigoProprietarioField;
        
        private string proprietarioField;
        
        private string placaField;
        
        private int quantidadeEixosField;
        
        private string tipoVeiculoField;
        
        private string marcaField;
        
        private string modeloField;
        
        private string corField;
        
        private int renavamField;
        
        private string chassiField;
        
        private int anoModeloField;
        
        private int mCTField;
        
        private string tecnologiaField;
        
        private string statusField;
        
        public int CodigoProprietario {
            get {
                return this.codigoProprietarioField;
            }
            set {
                this.codigoProprietarioField = value;
            }
        }
        
        public string Proprietario {
            get {
                return this.proprietarioField;
            }
            set {
                this.proprietarioField = value;
            }
        }
        
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        public int QuantidadeEixos {
            get {
                return this.quantidadeEixosField;
            }
            set {
                this.quantidadeEixosField = value;
            }
        }
        
        public string TipoVeiculo {
            get {
                return this.tipoVeiculoField;
            }
            set {
                this.tipoVeiculoField = value;
            }
        }
        
        public string Marca {
            get {
                return this.marcaField;
            }
            set {
                this.marcaField = value;
            }
        }
        
        public string Modelo {
            get {
                return this.modeloField;
            }
            set {
                this.modeloField = value;
            }
        }
        
        public string Cor {
            get {
                return this.corField;
            }
            set {
                this.corField = value;
            }
        }
        
        public int Renavam {
            get {
                return this.renavamField;
            }
            set {
                this.renavamField = value;
            }
        }
        
        public string Chassi {
            get {
                return this.chassiField;
            }
            set {
                this.chassiField = value;
            }
        }
        
        public int AnoModelo {
            get {
                return this.anoModeloField;
            }
            set {
                this.anoModeloField = value;
            }
        }
        
        public int MCT {
            get {
                return this.mCTField;
            }
            set {
                this.mCTField = value;
            }
        }
        
        public string Tecnologia {
            get {
                return this.tecnologiaField;
            }
            set {
                this.tecnologiaField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Etapa {
        
        private string codigoInicioField;
        
        private string nomeInicioField;
        
        private System.Nullable<System.DateTime> dataInicioField;
        
        private string codigoFimField;
        
        private string nomeFimField;
        
        private System.Nullable<System.DateTime> dataFimField;
        
        private Coordenada[] coordenadasField;
        
        private double distanciaField;
        
        public string CodigoInicio {
            get {
                return this.codigoInicioField;
            }
            set {
                this.codigoInicioField = value;
            }
        }
        
        public string NomeInicio {
            get {
                return this.nomeInicioField;
            }
            set {
                this.nomeInicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInicio {
            get {
                return this.dataInicioField;
            }
            set {
                this.dataInicioField = value;
            }
        }
        
        public string CodigoFim {
            get {
                return this.codigoFimField;
            }
            set {
                this.codigoFimField = value;
            }
        }
        
        public string NomeFim {
            get {
                return this.nomeFimField;
            }
            set {
                this.nomeFimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataFim {
            get {
                return this.dataFimField;
            }
            set {
                this.dataFimField = value;
            }
        }
        
        public Coordenada[] Coordenadas {
            get {
                return this.coordenadasField;
            }
            set {
                this.coordenadasField = value;
            }
        }
        
        public double Distancia {
            get {
                return this.distanciaField;
            }
            set {
                this.distanciaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Coordenada {
        
        private System.Nullable<System.DateTime> dataField;
        
        private double latitudeField;
        
        private double longitudeField;
        
        private string descricaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Roteiro {
        
        private int viagemField;
        
        private string transporteField;
        
        private int veiculoField;
        
        private string placaField;
        
        private string codigoOrigemField;
        
        private string origemField;
        
        private string codigoDestinoField;
        
        private string destinoField;
        
        private System.Nullable<System.DateTime> inicioField;
        
        private System.Nullable<System.DateTime> fimField;
        
        private double distanciaField;
        
        private Etapa[] etapasField;
        
        public int Viagem {
            get {
                return this.viagemField;
            }
            set {
                this.viagemField = value;
            }
        }
        
        public string Transporte {
            get {
                return this.transporteField;
            }
            set {
                this.transporteField = value;
            }
        }
        
        public int Veiculo {
            get {
                return this.veiculoField;
            }
            set {
                this.veiculoField = value;
            }
        }
        
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        public string CodigoOrigem {
            get {
                return this.codigoOrigemField;
            }
            set {
                this.codigoOrigemField = value;
            }
        }
        
        public string Origem {
            get {
                return this.origemField;
            }
            set {
                this.origemField = value;
            }
        }
        
        public string CodigoDestino {
            get {
                return this.codigoDestinoField;
            }
            set {
                this.codigoDestinoField = value;
            }
        }
        
        public string Destino {
            get {
                return this.destinoField;
            }
            set {
                this.destinoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Inicio {
            get {
                return this.inicioField;
            }
            set {
                this.inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Fim {
            get {
                return this.fimField;
            }
            set {
                this.fimField = value;
            }
        }
        
        public double Distancia {
            get {
                return this.distanciaField;
            }
            set {
                this.distanciaField = value;
            }
        }
        
        public Etapa[] Etapas {
            get {
                return this.etapasField;
            }
            set {
                this.etapasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Veiculo {
        
        private System.DateTime createdOnField;
        
        private int codigoField;
        
        private string placaField;
        
        private string tipoField;
        
        private long codigoUltimaPosicaoField;
        
        private System.Nullable<System.DateTime> dataUltimaPosicaoField;
        
        private double latitudeField;
        
        private double longitudeField;
        
        private string proprietarioField;
        
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        public int Codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string Placa {
            get {
                return this.placaField;
            }
            set {
                this.placaField = value;
            }
        }
        
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public long CodigoUltimaPosicao {
            get {
                return this.codigoUltimaPosicaoField;
            }
            set {
                this.codigoUltimaPosicaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataUltimaPosicao {
            get {
                return this.dataUltimaPosicaoField;
            }
            set {
                this.dataUltimaPosicaoField = value;
            }
        }
        
        public double Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public double Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public string Proprietario {
            get {
                return this.proprietarioField;
            }
            set {
                this.proprietarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Ocorrencia {
        
        private string idField;
        
        private string descricaoField;
        
        private string observacaoField;
        
        private string[] imagensField;
        
        private System.Nullable<System.DateTime> dataField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        
        public string[] imagens {
            get {
                return this.imagensField;
            }
            set {
                this.imagensField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class StatusEntrega {
        
        private int e_SeqField;
        
        private int e_CodigoField;
        
        private string e_ClienteField;
        
        private System.Nullable<System.DateTime> e_ChegadaField;
        
        private System.Nullable<System.DateTime> e_SaidaField;
        
        private System.Nullable<System.DateTime> e_Prev_ChegadaField;
        
        private System.Nullable<System.DateTime> e_Prev_SaidaField;
        
        private System.Nullable<System.DateTime> e_Prev_Chegada_OriginalField;
        
        private System.Nullable<System.DateTime> e_Prev_Saida_OriginalField;
        
        private System.Nullable<double> e_DistanciaField;
        
        private string[] e_ImagensField;
        
        private Ocorrencia[] e_OcorrenciasField;
        
        public int E_Seq {
            get {
                return this.e_SeqField;
            }
            set {
                this.e_SeqField = value;
            }
        }
        
        public int E_Codigo {
            get {
                return this.e_CodigoField;
            }
            set {
                this.e_CodigoField = value;
            }
        }
        
        public string E_Cliente {
            get {
                return this.e_ClienteField;
            }
            set {
                this.e_ClienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> E_Chegada {
            get {
                return this.e_ChegadaField;
            }
            set {
                this.e_ChegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> E_Saida {
            get {
                return this.e_SaidaField;
            }
            set {
                this.e_SaidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> E_Prev_Chegada {
            get {
                return this.e_Prev_ChegadaField;
            }
            set {
                this.e_Prev_ChegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> E_Prev_Saida {
            get {
                return this.e_Prev_SaidaField;
            }
            set {
                this.e_Prev_SaidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> E_Prev_Chegada_Original {
            get {
                return this.e_Prev_Chegada_OriginalField;
            }
            set {
                this.e_Prev_Chegada_OriginalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> E_Prev_Saida_Original {
            get {
                return this.e_Prev_Saida_OriginalField;
            }
            set {
                this.e_Prev_Saida_OriginalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> E_Distancia {
            get {
                return this.e_DistanciaField;
            }
            set {
                this.e_DistanciaField = value;
            }
        }
        
        public string[] E_Imagens {
            get {
                return this.e_ImagensField;
            }
            set {
                this.e_ImagensField = value;
            }
        }
        
        public Ocorrencia[] E_Ocorrencias {
            get {
                return this.e_OcorrenciasField;
            }
            set {
                this.e_OcorrenciasField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Mensagem {
        
        private System.Nullable<System.DateTime> dataField;
        
        private string textoField;
        
        private string descricaoField;
        
        private Coordenada coordenadaField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string texto {
            get {
                return this.textoField;
            }
            set {
                this.textoField = value;
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public Coordenada coordenada {
            get {
                return this.coordenadaField;
            }
            set {
                this.coordenadaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class StatusViagem {
        
        private int v_CodigoField;
        
        private int v_ProcedimentoEmbarqueField;
        
        private string v_CargaField;
        
        private string v_VeiculoField;
        
        private string v_ReboqueField;
        
        private string v_OrigemField;
        
        private string v_DestinoField;
        
        private System.Nullable<System.DateTime> v_Prev_InicioField;
        
        private System.Nullable<System.DateTime> v_Prev_FimField;
        
        private System.Nullable<System.DateTime> v_CadastroField;
        
        private System.Nullable<System.DateTime> v_Chegada_OrigemField;
        
        private System.Nullable<System.DateTime> v_InicioField;
        
        private System.Nullable<System.DateTime> v_FimField;
        
        private string v_StatusField;
        
        private System.Nullable<double> v_Distancia_PrevistaField;
        
        private System.Nullable<double> v_Distancia_PercorridaField;
        
        private System.Nullable<double> v_Distancia_Veiculo_OrigemField;
        
        private System.Nullable<System.DateTime> v_Previsao_Veiculo_OrigemField;
        
        private System.Nullable<double> v_Distancia_Veiculo_DestinoField;
        
        private System.Nullable<System.DateTime> v_Previsao_Veiculo_DestinoField;
        
        private Coordenada v_PosicaoPrincipalField;
        
        private Mensagem v_MensagemField;
        
        private StatusEntrega[] v_EntregasField;
        
        private string v_TokenField;
        
        public int V_Codigo {
            get {
                return this.v_CodigoField;
            }
            set {
                this.v_CodigoField = value;
            }
        }
        
        public int V_ProcedimentoEmbarque {
            get {
                return this.v_ProcedimentoEmbarqueField;
            }
            set {
                this.v_ProcedimentoEmbarqueField = value;
            }
        }
        
        public string V_Carga {
            get {
                return this.v_CargaField;
            }
            set {
                this.v_CargaField = value;
            }
        }
        
        public string V_Veiculo {
            get {
                return this.v_VeiculoField;
            }
            set {
                this.v_VeiculoField = value;
            }
        }
        
        public string V_Reboque {
            get {
                return this.v_ReboqueField;
            }
            set {
                this.v_ReboqueField = value;
            }
        }
        
        public string V_Origem {
            get {
                return this.v_OrigemField;
            }
            set {
                this.v_OrigemField = value;
            }
        }
        
        public string V_Destino {
            get {
                return this.v_DestinoField;
            }
            set {
                this.v_DestinoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Prev_Inicio {
            get {
                return this.v_Prev_InicioField;
            }
            set {
                this.v_Prev_InicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Prev_Fim {
            get {
                return this.v_Prev_FimField;
            }
            set {
                this.v_Prev_FimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Cadastro {
            get {
                return this.v_CadastroField;
            }
            set {
                this.v_CadastroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Chegada_Origem {
            get {
                return this.v_Chegada_OrigemField;
            }
            set {
                this.v_Chegada_OrigemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Inicio {
            get {
                return this.v_InicioField;
            }
            set {
                this.v_InicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Fim {
            get {
                return this.v_FimField;
            }
            set {
                this.v_FimField = value;
            }
        }
        
        public string V_Status {
            get {
                return this.v_StatusField;
            }
            set {
                this.v_StatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> V_Distancia_Prevista {
            get {
                return this.v_Distancia_PrevistaField;
            }
            set {
                this.v_Distancia_PrevistaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> V_Distancia_Percorrida {
            get {
                return this.v_Distancia_PercorridaField;
            }
            set {
                this.v_Distancia_PercorridaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> V_Distancia_Veiculo_Origem {
            get {
                return this.v_Distancia_Veiculo_OrigemField;
            }
            set {
                this.v_Distancia_Veiculo_OrigemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Previsao_Veiculo_Origem {
            get {
                return this.v_Previsao_Veiculo_OrigemField;
            }
            set {
                this.v_Previsao_Veiculo_OrigemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> V_Distancia_Veiculo_Destino {
            get {
                return this.v_Distancia_Veiculo_DestinoField;
            }
            set {
                this.v_Distancia_Veiculo_DestinoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> V_Previsao_Veiculo_Destino {
            get {
                return this.v_Previsao_Veiculo_DestinoField;
            }
            set {
                this.v_Previsao_Veiculo_DestinoField = value;
            }
        }
        
        public Coordenada V_PosicaoPrincipal {
            get {
                return this.v_PosicaoPrincipalField;
            }
            set {
                this.v_PosicaoPrincipalField = value;
            }
        }
        
        public Mensagem V_Mensagem {
            get {
                return this.v_MensagemField;
            }
            set {
                this.v_MensagemField = value;
            }
        }
        
        public StatusEntrega[] V_Entregas {
            get {
                return this.v_EntregasField;
            }
            set {
                this.v_EntregasField = value;
            }
        }
        
        public string V_Token {
            get {
                return this.v_TokenField;
            }
            set {
                this.v_TokenField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetornoItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusPedagio))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Transporte))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportePorData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportePorDemanda))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Retorno {
        
        private int statusField;
        
        private string motivoField;
        
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string motivo {
            get {
                return this.motivoField;
            }
            set {
                this.motivoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class RetornoItem : Retorno {
        
        private int codigoField;
        
        private string descricaoField;
        
        public int codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class StatusPedagio : Retorno {
        
        private string estagioField;
        
        private bool tentativasEsgotadasField;
        
        private bool efetuaCompraField;
        
        private bool semPedagioField;
        
        private string codigoSempararField;
        
        private string comprovanteField;
        
        public string Estagio {
            get {
                return this.estagioField;
            }
            set {
                this.estagioField = value;
            }
        }
        
        public bool TentativasEsgotadas {
            get {
                return this.tentativasEsgotadasField;
            }
            set {
                this.tentativasEsgotadasField = value;
            }
        }
        
        public bool EfetuaCompra {
            get {
                return this.efetuaCompraField;
            }
            set {
                this.efetuaCompraField = value;
            }
        }
        
        public bool SemPedagio {
            get {
                return this.semPedagioField;
            }
            set {
                this.semPedagioField = value;
            }
        }
        
        public string CodigoSemparar {
            get {
                return this.codigoSempararField;
            }
            set {
                this.codigoSempararField = value;
            }
        }
        
        public string Comprovante {
            get {
                return this.comprovanteField;
            }
            set {
                this.comprovanteField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportePorData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransportePorDemanda))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.angellira.com.br/")]
    public class Transporte : Retorno {
        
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
}
