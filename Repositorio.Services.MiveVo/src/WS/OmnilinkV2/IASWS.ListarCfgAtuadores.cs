namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    #pragma warning disable // Desabilitar "..hides inherited member..Use the new keyword if hiding was intended."
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IASWSSoapBinding", Namespace="http://microsoft.com/webservices/")]
    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TransmitirConfguracoesTransmissaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgAtuadoresByIdSequenciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListarCfgAtuadoresByIdClienteOperationCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TransmitirConfguracoesTransmissao([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IdTerminalSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ExcessoVelocidade, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ExcessoVelocidadeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Ativacao, [System.Xml.Serialization.XmlIgnoreAttribute()] bool AtivacaoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AberturatBau, [System.Xml.Serialization.XmlIgnoreAttribute()] bool AberturatBauSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Bloqueio, [System.Xml.Serialization.XmlIgnoreAttribute()] bool BloqueioSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CancelParada, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CancelParadaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EngDesengCarreta, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EngDesengCarretaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntSaidaCerca, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EntSaidaCercaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Chegada, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ChegadaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ChegadaPatio, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ChegadaPatioSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Desativacao, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DesativacaoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Desbloqueio, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DesbloqueioSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreBau, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DeslacreBauSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreCarreta, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DeslacreCarretaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreVeiculo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DeslacreVeiculoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IgDesligada, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IgDesligadaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IgLigada, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IgLigadaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Interrupcao, [System.Xml.Serialization.XmlIgnoreAttribute()] bool InterrupcaoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreBau, [System.Xml.Serialization.XmlIgnoreAttribute()] bool LacreBauSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreCarreta, [System.Xml.Serialization.XmlIgnoreAttribute()] bool LacreCarretaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreVeiculo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool LacreVeiculoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InicioFimManobra, [System.Xml.Serialization.XmlIgnoreAttribute()] bool InicioFimManobraSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Panico, [System.Xml.Serialization.XmlIgnoreAttribute()] bool PanicoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PerdaGPS, [System.Xml.Serialization.XmlIgnoreAttribute()] bool PerdaGPSSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Retomada, [System.Xml.Serialization.XmlIgnoreAttribute()] bool RetomadaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Saida, [System.Xml.Serialization.XmlIgnoreAttribute()] bool SaidaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SaidaPatio, [System.Xml.Serialization.XmlIgnoreAttribute()] bool SaidaPatioSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntradaAreaPatio, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EntradaAreaPatioSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SaidaAreaPatio, [System.Xml.Serialization.XmlIgnoreAttribute()] bool SaidaAreaPatioSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertFechaPortas, [System.Xml.Serialization.XmlIgnoreAttribute()] bool AbertFechaPortasSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int CadParadas, [System.Xml.Serialization.XmlIgnoreAttribute()] bool CadParadasSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PartidaFria, [System.Xml.Serialization.XmlIgnoreAttribute()] bool PartidaFriaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int StatusComunic, [System.Xml.Serialization.XmlIgnoreAttribute()] bool StatusComunicSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Tecnologia, [System.Xml.Serialization.XmlIgnoreAttribute()] bool TecnologiaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int EntradaSaidaAlvo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool EntradaSaidaAlvoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InicioFimAtendimento, [System.Xml.Serialization.XmlIgnoreAttribute()] bool InicioFimAtendimentoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LacreMotor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool LacreMotorSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DeslacreMotor, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DeslacreMotorSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DESABILITAR_GRPS, [System.Xml.Serialization.XmlIgnoreAttribute()] bool DESABILITAR_GRPSSpecified) {
            object[] results = this.Invoke("TransmitirConfguracoesTransmissao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        ExcessoVelocidade,
                        ExcessoVelocidadeSpecified,
                        Ativacao,
                        AtivacaoSpecified,
                        AberturatBau,
                        AberturatBauSpecified,
                        Bloqueio,
                        BloqueioSpecified,
                        CancelParada,
                        CancelParadaSpecified,
                        EngDesengCarreta,
                        EngDesengCarretaSpecified,
                        EntSaidaCerca,
                        EntSaidaCercaSpecified,
                        Chegada,
                        ChegadaSpecified,
                        ChegadaPatio,
                        ChegadaPatioSpecified,
                        Desativacao,
                        DesativacaoSpecified,
                        Desbloqueio,
                        DesbloqueioSpecified,
                        DeslacreBau,
                        DeslacreBauSpecified,
                        DeslacreCarreta,
                        DeslacreCarretaSpecified,
                        DeslacreVeiculo,
                        DeslacreVeiculoSpecified,
                        IgDesligada,
                        IgDesligadaSpecified,
                        IgLigada,
                        IgLigadaSpecified,
                        Interrupcao,
                        InterrupcaoSpecified,
                        LacreBau,
                        LacreBauSpecified,
                        LacreCarreta,
                        LacreCarretaSpecified,
                        LacreVeiculo,
                        LacreVeiculoSpecified,
                        InicioFimManobra,
                        InicioFimManobraSpecified,
                        Panico,
                        PanicoSpecified,
                        PerdaGPS,
                        PerdaGPSSpecified,
                        Retomada,
                        RetomadaSpecified,
                        Saida,
                        SaidaSpecified,
                        SaidaPatio,
                        SaidaPatioSpecified,
                        EntradaAreaPatio,
                        EntradaAreaPatioSpecified,
                        SaidaAreaPatio,
                        SaidaAreaPatioSpecified,
                        AbertFechaPortas,
                        AbertFechaPortasSpecified,
                        CadParadas,
                        CadParadasSpecified,
                        PartidaFria,
                        PartidaFriaSpecified,
                        StatusComunic,
                        StatusComunicSpecified,
                        Tecnologia,
                        TecnologiaSpecified,
                        EntradaSaidaAlvo,
                        EntradaSaidaAlvoSpecified,
                        InicioFimAtendimento,
                        InicioFimAtendimentoSpecified,
                        LacreMotor,
                        LacreMotorSpecified,
                        DeslacreMotor,
                        DeslacreMotorSpecified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified});
            return ((string)(results[0]));
        }
        
        public void TransmitirConfguracoesTransmissaoAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int ExcessoVelocidade, bool ExcessoVelocidadeSpecified, int Ativacao, bool AtivacaoSpecified, int AberturatBau, bool AberturatBauSpecified, int Bloqueio, bool BloqueioSpecified, int CancelParada, bool CancelParadaSpecified, int EngDesengCarreta, bool EngDesengCarretaSpecified, int EntSaidaCerca, bool EntSaidaCercaSpecified, int Chegada, bool ChegadaSpecified, int ChegadaPatio, bool ChegadaPatioSpecified, int Desativacao, bool DesativacaoSpecified, int Desbloqueio, bool DesbloqueioSpecified, int DeslacreBau, bool DeslacreBauSpecified, int DeslacreCarreta, bool DeslacreCarretaSpecified, int DeslacreVeiculo, bool DeslacreVeiculoSpecified, int IgDesligada, bool IgDesligadaSpecified, int IgLigada, bool IgLigadaSpecified, int Interrupcao, bool InterrupcaoSpecified, int LacreBau, bool LacreBauSpecified, int LacreCarreta, bool LacreCarretaSpecified, int LacreVeiculo, bool LacreVeiculoSpecified, int InicioFimManobra, bool InicioFimManobraSpecified, int Panico, bool PanicoSpecified, int PerdaGPS, bool PerdaGPSSpecified, int Retomada, bool RetomadaSpecified, int Saida, bool SaidaSpecified, int SaidaPatio, bool SaidaPatioSpecified, int EntradaAreaPatio, bool EntradaAreaPatioSpecified, int SaidaAreaPatio, bool SaidaAreaPatioSpecified, int AbertFechaPortas, bool AbertFechaPortasSpecified, int CadParadas, bool CadParadasSpecified, int PartidaFria, bool PartidaFriaSpecified, int StatusComunic, bool StatusComunicSpecified, int Tecnologia, bool TecnologiaSpecified, int EntradaSaidaAlvo, bool EntradaSaidaAlvoSpecified, int InicioFimAtendimento, bool InicioFimAtendimentoSpecified, int LacreMotor, bool LacreMotorSpecified, int DeslacreMotor, bool DeslacreMotorSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified) {
            this.TransmitirConfguracoesTransmissaoAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, ExcessoVelocidade, ExcessoVelocidadeSpecified, Ativacao, AtivacaoSpecified, AberturatBau, AberturatBauSpecified, Bloqueio, BloqueioSpecified, CancelParada, CancelParadaSpecified, EngDesengCarreta, EngDesengCarretaSpecified, EntSaidaCerca, EntSaidaCercaSpecified, Chegada, ChegadaSpecified, ChegadaPatio, ChegadaPatioSpecified, Desativacao, DesativacaoSpecified, Desbloqueio, DesbloqueioSpecified, DeslacreBau, DeslacreBauSpecified, DeslacreCarreta, DeslacreCarretaSpecified, DeslacreVeiculo, DeslacreVeiculoSpecified, IgDesligada, IgDesligadaSpecified, IgLigada, IgLigadaSpecified, Interrupcao, InterrupcaoSpecified, LacreBau, LacreBauSpecified, LacreCarreta, LacreCarretaSpecified, LacreVeiculo, LacreVeiculoSpecified, InicioFimManobra, InicioFimManobraSpecified, Panico, PanicoSpecified, PerdaGPS, PerdaGPSSpecified, Retomada, RetomadaSpecified, Saida, SaidaSpecified, SaidaPatio, SaidaPatioSpecified, EntradaAreaPatio, EntradaAreaPatioSpecified, SaidaAreaPatio, SaidaAreaPatioSpecified, AbertFechaPortas, AbertFechaPortasSpecified, CadParadas, CadParadasSpecified, PartidaFria, PartidaFriaSpecified, StatusComunic, StatusComunicSpecified, Tecnologia, TecnologiaSpecified, EntradaSaidaAlvo, EntradaSaidaAlvoSpecified, InicioFimAtendimento, InicioFimAtendimentoSpecified, LacreMotor, LacreMotorSpecified, DeslacreMotor, DeslacreMotorSpecified, DESABILITAR_GRPS, DESABILITAR_GRPSSpecified, null);
        }
        
        public void TransmitirConfguracoesTransmissaoAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int ExcessoVelocidade, bool ExcessoVelocidadeSpecified, int Ativacao, bool AtivacaoSpecified, int AberturatBau, bool AberturatBauSpecified, int Bloqueio, bool BloqueioSpecified, int CancelParada, bool CancelParadaSpecified, int EngDesengCarreta, bool EngDesengCarretaSpecified, int EntSaidaCerca, bool EntSaidaCercaSpecified, int Chegada, bool ChegadaSpecified, int ChegadaPatio, bool ChegadaPatioSpecified, int Desativacao, bool DesativacaoSpecified, int Desbloqueio, bool DesbloqueioSpecified, int DeslacreBau, bool DeslacreBauSpecified, int DeslacreCarreta, bool DeslacreCarretaSpecified, int DeslacreVeiculo, bool DeslacreVeiculoSpecified, int IgDesligada, bool IgDesligadaSpecified, int IgLigada, bool IgLigadaSpecified, int Interrupcao, bool InterrupcaoSpecified, int LacreBau, bool LacreBauSpecified, int LacreCarreta, bool LacreCarretaSpecified, int LacreVeiculo, bool LacreVeiculoSpecified, int InicioFimManobra, bool InicioFimManobraSpecified, int Panico, bool PanicoSpecified, int PerdaGPS, bool PerdaGPSSpecified, int Retomada, bool RetomadaSpecified, int Saida, bool SaidaSpecified, int SaidaPatio, bool SaidaPatioSpecified, int EntradaAreaPatio, bool EntradaAreaPatioSpecified, int SaidaAreaPatio, bool SaidaAreaPatioSpecified, int AbertFechaPortas, bool AbertFechaPortasSpecified, int CadParadas, bool CadParadasSpecified, int PartidaFria, bool PartidaFriaSpecified, int StatusComunic, bool StatusComunicSpecified, int Tecnologia, bool TecnologiaSpecified, int EntradaSaidaAlvo, bool EntradaSaidaAlvoSpecified, int InicioFimAtendimento, bool InicioFimAtendimentoSpecified, int LacreMotor, bool LacreMotorSpecified, int DeslacreMotor, bool DeslacreMotorSpecified, int DESABILITAR_GRPS, bool DESABILITAR_GRPSSpecified, object userState) {
            if ((this.TransmitirConfguracoesTransmissaoOperationCompleted == null)) {
                this.TransmitirConfguracoesTransmissaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransmitirConfguracoesTransmissaoOperationCompleted);
            }
            this.InvokeAsync("TransmitirConfguracoesTransmissao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        ExcessoVelocidade,
                        ExcessoVelocidadeSpecified,
                        Ativacao,
                        AtivacaoSpecified,
                        AberturatBau,
                        AberturatBauSpecified,
                        Bloqueio,
                        BloqueioSpecified,
                        CancelParada,
                        CancelParadaSpecified,
                        EngDesengCarreta,
                        EngDesengCarretaSpecified,
                        EntSaidaCerca,
                        EntSaidaCercaSpecified,
                        Chegada,
                        ChegadaSpecified,
                        ChegadaPatio,
                        ChegadaPatioSpecified,
                        Desativacao,
                        DesativacaoSpecified,
                        Desbloqueio,
                        DesbloqueioSpecified,
                        DeslacreBau,
                        DeslacreBauSpecified,
                        DeslacreCarreta,
                        DeslacreCarretaSpecified,
                        DeslacreVeiculo,
                        DeslacreVeiculoSpecified,
                        IgDesligada,
                        IgDesligadaSpecified,
                        IgLigada,
                        IgLigadaSpecified,
                        Interrupcao,
                        InterrupcaoSpecified,
                        LacreBau,
                        LacreBauSpecified,
                        LacreCarreta,
                        LacreCarretaSpecified,
                        LacreVeiculo,
                        LacreVeiculoSpecified,
                        InicioFimManobra,
                        InicioFimManobraSpecified,
                        Panico,
                        PanicoSpecified,
                        PerdaGPS,
                        PerdaGPSSpecified,
                        Retomada,
                        RetomadaSpecified,
                        Saida,
                        SaidaSpecified,
                        SaidaPatio,
                        SaidaPatioSpecified,
                        EntradaAreaPatio,
                        EntradaAreaPatioSpecified,
                        SaidaAreaPatio,
                        SaidaAreaPatioSpecified,
                        AbertFechaPortas,
                        AbertFechaPortasSpecified,
                        CadParadas,
                        CadParadasSpecified,
                        PartidaFria,
                        PartidaFriaSpecified,
                        StatusComunic,
                        StatusComunicSpecified,
                        Tecnologia,
                        TecnologiaSpecified,
                        EntradaSaidaAlvo,
                        EntradaSaidaAlvoSpecified,
                        InicioFimAtendimento,
                        InicioFimAtendimentoSpecified,
                        LacreMotor,
                        LacreMotorSpecified,
                        DeslacreMotor,
                        DeslacreMotorSpecified,
                        DESABILITAR_GRPS,
                        DESABILITAR_GRPSSpecified}, this.TransmitirConfguracoesTransmissaoOperationCompleted, userState);
        }
        
        private void OnTransmitirConfguracoesTransmissaoOperationCompleted(object arg) {
            if ((this.TransmitirConfguracoesTransmissaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransmitirConfguracoesTransmissaoCompleted(this, new TransmitirConfguracoesTransmissaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ListarCfgAtuadoresByIdSequencia([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia) {
            object[] results = this.Invoke("ListarCfgAtuadoresByIdSequencia", new object[] {
                        Usuario,
                        Senha,
                        IDSequencia});
            return ((string)(results[0]));
        }
        
        public void ListarCfgAtuadoresByIdSequenciaAsync(string Usuario, string Senha, int IDSequencia) {
            this.ListarCfgAtuadoresByIdSequenciaAsync(Usuario, Senha, IDSequencia, null);
        }
        
        public void ListarCfgAtuadoresByIdSequenciaAsync(string Usuario, string Senha, int IDSequencia, object userState) {
            if ((this.ListarCfgAtuadoresByIdSequenciaOperationCompleted == null)) {
                this.ListarCfgAtuadoresByIdSequenciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarCfgAtuadoresByIdSequenciaOperationCompleted);
            }
            this.InvokeAsync("ListarCfgAtuadoresByIdSequencia", new object[] {
                        Usuario,
                        Senha,
                        IDSequencia}, this.ListarCfgAtuadoresByIdSequenciaOperationCompleted, userState);
        }
        
        private void OnListarCfgAtuadoresByIdSequenciaOperationCompleted(object arg) {
            if ((this.ListarCfgAtuadoresByIdSequenciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListarCfgAtuadoresByIdSequenciaCompleted(this, new ListarCfgAtuadoresByIdSequenciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ListarCfgAtuadoresByIdCliente([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha) {
            object[] results = this.Invoke("ListarCfgAtuadoresByIdCliente", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        public void ListarCfgAtuadoresByIdClienteAsync(string Usuario, string Senha) {
            this.ListarCfgAtuadoresByIdClienteAsync(Usuario, Senha, null);
        }
        
        public void ListarCfgAtuadoresByIdClienteAsync(string Usuario, string Senha, object userState) {
            if ((this.ListarCfgAtuadoresByIdClienteOperationCompleted == null)) {
                this.ListarCfgAtuadoresByIdClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListarCfgAtuadoresByIdClienteOperationCompleted);
            }
            this.InvokeAsync("ListarCfgAtuadoresByIdCliente", new object[] {
                        Usuario,
                        Senha}, this.ListarCfgAtuadoresByIdClienteOperationCompleted, userState);
        }
        
        private void OnListarCfgAtuadoresByIdClienteOperationCompleted(object arg) {
            if ((this.ListarCfgAtuadoresByIdClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListarCfgAtuadoresByIdClienteCompleted(this, new ListarCfgAtuadoresByIdClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ListarCfgExcecaoByIdSequencia([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia) {
            object[] results = this.Invoke("ListarCfgExcecaoByIdSequencia", new object[] {
                        Usuario,
                        Senha,
                        IDSequencia});
            return ((string)(results[0]));
        }
        
        public void ListarCfgExcecaoByIdSequenciaAsync(string Usuario, string Senha, int IDSequencia) {
            this.ListarCfgExcecaoByIdSequenciaAsync(Usuario, Senha, IDSequencia, null);
        }
    }
}

#pragma warning restore
