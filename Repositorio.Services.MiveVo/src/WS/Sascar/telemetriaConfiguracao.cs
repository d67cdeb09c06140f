namespace Repositorio.Services.MiveVo.WS.Sascar {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.web.integracao.sascar.com.br/")]
    public class telemetriaConfiguracao {
        
        private int arrancadaBruscaSensibilidadeInfracaoField;
        
        private bool arrancadaBruscaSensibilidadeInfracaoFieldSpecified;
        
        private int banguelaSensibilidadeInfracaoField;
        
        private bool banguelaSensibilidadeInfracaoFieldSpecified;
        
        private int banguelaVelocidadeMinimaField;
        
        private bool banguelaVelocidadeMinimaFieldSpecified;
        
        private int buzzerEstadoEventoField;
        
        private bool buzzerEstadoEventoFieldSpecified;
        
        private int defeitoAlternadorSensibilidadeInfracaoField;
        
        private bool defeitoAlternadorSensibilidadeInfracaoFieldSpecified;
        
        private float defeitoAlternadorTensaoMaximaField;
        
        private bool defeitoAlternadorTensaoMaximaFieldSpecified;
        
        private float defeitoAlternadorTensaoMinimaField;
        
        private bool defeitoAlternadorTensaoMinimaFieldSpecified;
        
        private int defeitoAlternadorTensaoNormalOperacaoField;
        
        private bool defeitoAlternadorTensaoNormalOperacaoFieldSpecified;
        
        private int excessoTempoParadoSensibilidadeInfracaoField;
        
        private bool excessoTempoParadoSensibilidadeInfracaoFieldSpecified;
        
        private int excessoVelocidadeMaximaRodoviarioComChuvaField;
        
        private bool excessoVelocidadeMaximaRodoviarioComChuvaFieldSpecified;
        
        private int excessoVelocidadeMaximaRodoviarioSemChuvaField;
        
        private bool excessoVelocidadeMaximaRodoviarioSemChuvaFieldSpecified;
        
        private int excessoVelocidadeMaximaTrechoUrbanoComChuvaField;
        
        private bool excessoVelocidadeMaximaTrechoUrbanoComChuvaFieldSpecified;
        
        private int excessoVelocidadeMaximaTrechoUrbanoSemChuvaField;
        
        private bool excessoVelocidadeMaximaTrechoUrbanoSemChuvaFieldSpecified;
        
        private int excessoVelocidadeSensibilidadeInfracaoField;
        
        private bool excessoVelocidadeSensibilidadeInfracaoFieldSpecified;
        
        private int faixaAzulLimitSuperiorField;
        
        private bool faixaAzulLimitSuperiorFieldSpecified;
        
        private int faixaAzulLimiteInferiorField;
        
        private bool faixaAzulLimiteInferiorFieldSpecified;
        
        private int faixaVerdeLimiteInferiorField;
        
        private bool faixaVerdeLimiteInferiorFieldSpecified;
        
        private int faixaVerdeLimiteSuperiorField;
        
        private bool faixaVerdeLimiteSuperiorFieldSpecified;
        
        private int faixaVermelhaLimiteField;
        
        private bool faixaVermelhaLimiteFieldSpecified;
        
        private int fimChuvaSensibilidadeInfracaoField;
        
        private bool fimChuvaSensibilidadeInfracaoFieldSpecified;
        
        private int freadaBruscaSensibilidadeInfracaoField;
        
        private bool freadaBruscaSensibilidadeInfracaoFieldSpecified;
        
        private bool freadaPeFreioField;
        
        private bool freadaPeFreioFieldSpecified;
        
        private int freadaVelocidadeMinimaField;
        
        private bool freadaVelocidadeMinimaFieldSpecified;
        
        private int ignicaoExessivaSensibilidadeInfracaoField;
        
        private bool ignicaoExessivaSensibilidadeInfracaoFieldSpecified;
        
        private int inicioChuvaSensibilidadeInfracaoField;
        
        private bool inicioChuvaSensibilidadeInfracaoFieldSpecified;
        
        private int marchaLentaExessivaSensibilidadeInfracaoField;
        
        private bool marchaLentaExessivaSensibilidadeInfracaoFieldSpecified;
        
        private int peEmbreagemSensibilidadeInfracaoField;
        
        private bool peEmbreagemSensibilidadeInfracaoFieldSpecified;
        
        private int pressaoOleoSensibilidadeInfracaoField;
        
        private bool pressaoOleoSensibilidadeInfracaoFieldSpecified;
        
        private int rotacaoSensibilidadeInfracaoField;
        
        private bool rotacaoSensibilidadeInfracaoFieldSpecified;
        
        private string tipoVeiculoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int arrancadaBruscaSensibilidadeInfracao {
            get {
                return this.arrancadaBruscaSensibilidadeInfracaoField;
            }
            set {
                this.arrancadaBruscaSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrancadaBruscaSensibilidadeInfracaoSpecified {
            get {
                return this.arrancadaBruscaSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.arrancadaBruscaSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int banguelaSensibilidadeInfracao {
            get {
                return this.banguelaSensibilidadeInfracaoField;
            }
            set {
                this.banguelaSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool banguelaSensibilidadeInfracaoSpecified {
            get {
                return this.banguelaSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.banguelaSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int banguelaVelocidadeMinima {
            get {
                return this.banguelaVelocidadeMinimaField;
            }
            set {
                this.banguelaVelocidadeMinimaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool banguelaVelocidadeMinimaSpecified {
            get {
                return this.banguelaVelocidadeMinimaFieldSpecified;
            }
            set {
                this.banguelaVelocidadeMinimaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int buzzerEstadoEvento {
            get {
                return this.buzzerEstadoEventoField;
            }
            set {
                this.buzzerEstadoEventoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool buzzerEstadoEventoSpecified {
            get {
                return this.buzzerEstadoEventoFieldSpecified;
            }
            set {
                this.buzzerEstadoEventoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int defeitoAlternadorSensibilidadeInfracao {
            get {
                return this.defeitoAlternadorSensibilidadeInfracaoField;
            }
            set {
                this.defeitoAlternadorSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defeitoAlternadorSensibilidadeInfracaoSpecified {
            get {
                return this.defeitoAlternadorSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.defeitoAlternadorSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float defeitoAlternadorTensaoMaxima {
            get {
                return this.defeitoAlternadorTensaoMaximaField;
            }
            set {
                this.defeitoAlternadorTensaoMaximaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defeitoAlternadorTensaoMaximaSpecified {
            get {
                return this.defeitoAlternadorTensaoMaximaFieldSpecified;
            }
            set {
                this.defeitoAlternadorTensaoMaximaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float defeitoAlternadorTensaoMinima {
            get {
                return this.defeitoAlternadorTensaoMinimaField;
            }
            set {
                this.defeitoAlternadorTensaoMinimaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defeitoAlternadorTensaoMinimaSpecified {
            get {
                return this.defeitoAlternadorTensaoMinimaFieldSpecified;
            }
            set {
                this.defeitoAlternadorTensaoMinimaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int defeitoAlternadorTensaoNormalOperacao {
            get {
                return this.defeitoAlternadorTensaoNormalOperacaoField;
            }
            set {
                this.defeitoAlternadorTensaoNormalOperacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defeitoAlternadorTensaoNormalOperacaoSpecified {
            get {
                return this.defeitoAlternadorTensaoNormalOperacaoFieldSpecified;
            }
            set {
                this.defeitoAlternadorTensaoNormalOperacaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int excessoTempoParadoSensibilidadeInfracao {
            get {
                return this.excessoTempoParadoSensibilidadeInfracaoField;
            }
            set {
                this.excessoTempoParadoSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessoTempoParadoSensibilidadeInfracaoSpecified {
            get {
                return this.excessoTempoParadoSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.excessoTempoParadoSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int excessoVelocidadeMaximaRodoviarioComChuva {
            get {
                return this.excessoVelocidadeMaximaRodoviarioComChuvaField;
            }
            set {
                this.excessoVelocidadeMaximaRodoviarioComChuvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessoVelocidadeMaximaRodoviarioComChuvaSpecified {
            get {
                return this.excessoVelocidadeMaximaRodoviarioComChuvaFieldSpecified;
            }
            set {
                this.excessoVelocidadeMaximaRodoviarioComChuvaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int excessoVelocidadeMaximaRodoviarioSemChuva {
            get {
                return this.excessoVelocidadeMaximaRodoviarioSemChuvaField;
            }
            set {
                this.excessoVelocidadeMaximaRodoviarioSemChuvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessoVelocidadeMaximaRodoviarioSemChuvaSpecified {
            get {
                return this.excessoVelocidadeMaximaRodoviarioSemChuvaFieldSpecified;
            }
            set {
                this.excessoVelocidadeMaximaRodoviarioSemChuvaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int excessoVelocidadeMaximaTrechoUrbanoComChuva {
            get {
                return this.excessoVelocidadeMaximaTrechoUrbanoComChuvaField;
            }
            set {
                this.excessoVelocidadeMaximaTrechoUrbanoComChuvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessoVelocidadeMaximaTrechoUrbanoComChuvaSpecified {
            get {
                return this.excessoVelocidadeMaximaTrechoUrbanoComChuvaFieldSpecified;
            }
            set {
                this.excessoVelocidadeMaximaTrechoUrbanoComChuvaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int excessoVelocidadeMaximaTrechoUrbanoSemChuva {
            get {
                return this.excessoVelocidadeMaximaTrechoUrbanoSemChuvaField;
            }
            set {
                this.excessoVelocidadeMaximaTrechoUrbanoSemChuvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessoVelocidadeMaximaTrechoUrbanoSemChuvaSpecified {
            get {
                return this.excessoVelocidadeMaximaTrechoUrbanoSemChuvaFieldSpecified;
            }
            set {
                this.excessoVelocidadeMaximaTrechoUrbanoSemChuvaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int excessoVelocidadeSensibilidadeInfracao {
            get {
                return this.excessoVelocidadeSensibilidadeInfracaoField;
            }
            set {
                this.excessoVelocidadeSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessoVelocidadeSensibilidadeInfracaoSpecified {
            get {
                return this.excessoVelocidadeSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.excessoVelocidadeSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int faixaAzulLimitSuperior {
            get {
                return this.faixaAzulLimitSuperiorField;
            }
            set {
                this.faixaAzulLimitSuperiorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faixaAzulLimitSuperiorSpecified {
            get {
                return this.faixaAzulLimitSuperiorFieldSpecified;
            }
            set {
                this.faixaAzulLimitSuperiorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int faixaAzulLimiteInferior {
            get {
                return this.faixaAzulLimiteInferiorField;
            }
            set {
                this.faixaAzulLimiteInferiorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faixaAzulLimiteInferiorSpecified {
            get {
                return this.faixaAzulLimiteInferiorFieldSpecified;
            }
            set {
                this.faixaAzulLimiteInferiorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int faixaVerdeLimiteInferior {
            get {
                return this.faixaVerdeLimiteInferiorField;
            }
            set {
                this.faixaVerdeLimiteInferiorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faixaVerdeLimiteInferiorSpecified {
            get {
                return this.faixaVerdeLimiteInferiorFieldSpecified;
            }
            set {
                this.faixaVerdeLimiteInferiorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int faixaVerdeLimiteSuperior {
            get {
                return this.faixaVerdeLimiteSuperiorField;
            }
            set {
                this.faixaVerdeLimiteSuperiorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faixaVerdeLimiteSuperiorSpecified {
            get {
                return this.faixaVerdeLimiteSuperiorFieldSpecified;
            }
            set {
                this.faixaVerdeLimiteSuperiorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int faixaVermelhaLimite {
            get {
                return this.faixaVermelhaLimiteField;
            }
            set {
                this.faixaVermelhaLimiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faixaVermelhaLimiteSpecified {
            get {
                return this.faixaVermelhaLimiteFieldSpecified;
            }
            set {
                this.faixaVermelhaLimiteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int fimChuvaSensibilidadeInfracao {
            get {
                return this.fimChuvaSensibilidadeInfracaoField;
            }
            set {
                this.fimChuvaSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fimChuvaSensibilidadeInfracaoSpecified {
            get {
                return this.fimChuvaSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.fimChuvaSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int freadaBruscaSensibilidadeInfracao {
            get {
                return this.freadaBruscaSensibilidadeInfracaoField;
            }
            set {
                this.freadaBruscaSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freadaBruscaSensibilidadeInfracaoSpecified {
            get {
                return this.freadaBruscaSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.freadaBruscaSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool freadaPeFreio {
            get {
                return this.freadaPeFreioField;
            }
            set {
                this.freadaPeFreioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freadaPeFreioSpecified {
            get {
                return this.freadaPeFreioFieldSpecified;
            }
            set {
                this.freadaPeFreioFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int freadaVelocidadeMinima {
            get {
                return this.freadaVelocidadeMinimaField;
            }
            set {
                this.freadaVelocidadeMinimaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freadaVelocidadeMinimaSpecified {
            get {
                return this.freadaVelocidadeMinimaFieldSpecified;
            }
            set {
                this.freadaVelocidadeMinimaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ignicaoExessivaSensibilidadeInfracao {
            get {
                return this.ignicaoExessivaSensibilidadeInfracaoField;
            }
            set {
                this.ignicaoExessivaSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ignicaoExessivaSensibilidadeInfracaoSpecified {
            get {
                return this.ignicaoExessivaSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.ignicaoExessivaSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int inicioChuvaSensibilidadeInfracao {
            get {
                return this.inicioChuvaSensibilidadeInfracaoField;
            }
            set {
                this.inicioChuvaSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inicioChuvaSensibilidadeInfracaoSpecified {
            get {
                return this.inicioChuvaSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.inicioChuvaSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int marchaLentaExessivaSensibilidadeInfracao {
            get {
                return this.marchaLentaExessivaSensibilidadeInfracaoField;
            }
            set {
                this.marchaLentaExessivaSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marchaLentaExessivaSensibilidadeInfracaoSpecified {
            get {
                return this.marchaLentaExessivaSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.marchaLentaExessivaSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int peEmbreagemSensibilidadeInfracao {
            get {
                return this.peEmbreagemSensibilidadeInfracaoField;
            }
            set {
                this.peEmbreagemSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool peEmbreagemSensibilidadeInfracaoSpecified {
            get {
                return this.peEmbreagemSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.peEmbreagemSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pressaoOleoSensibilidadeInfracao {
            get {
                return this.pressaoOleoSensibilidadeInfracaoField;
            }
            set {
                this.pressaoOleoSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pressaoOleoSensibilidadeInfracaoSpecified {
            get {
                return this.pressaoOleoSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.pressaoOleoSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int rotacaoSensibilidadeInfracao {
            get {
                return this.rotacaoSensibilidadeInfracaoField;
            }
            set {
                this.rotacaoSensibilidadeInfracaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rotacaoSensibilidadeInfracaoSpecified {
            get {
                return this.rotacaoSensibilidadeInfracaoFieldSpecified;
            }
            set {
                this.rotacaoSensibilidadeInfracaoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoVeiculo {
            get {
                return this.tipoVeiculoField;
            }
            set {
                this.tipoVeiculoField = value;
            }
        }
    }
}
