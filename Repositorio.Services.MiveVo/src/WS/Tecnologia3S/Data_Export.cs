#pragma warning disable 1591

namespace Repositorio.Services.MiveVo.WS.Tecnologia3S {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Repositorio.Services.MiveVo.WS.Tecnologia3S;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Data_ExportSoap", Namespace="http://servicos.3stecnologia.com.br/data_export")]
    public class Data_Export : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ValidaLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaClientesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaSensoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaDistanciaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaDistanciaVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaUtilizacaoVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoPosicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoPosicaoCompletoOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoTemperaturaOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoOcorrenciaSensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoOcorrenciaVelocidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoOcorrenciaAlvoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaUltimaPosicaoVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaUltimaPosicaoVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaUltimaPosicaoVeiculoPlacaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaCoordenadaVeiculoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaDadosPosicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoMensagemEspecialOperationCompleted;
        
        private System.Threading.SendOrPostCallback HistoricoMensagemTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaFormulariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaFormulariosGrupoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaCamposFormularioOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaDadosMensagemTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaPOIOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaLinkMapaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaStatusComunicacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaDadosOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaGruposOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaEnviosDeComandosOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaGruposFormulariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaGruposVeiculosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SincronizaGrupoMacroOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Data_Export() {
            this.Url = global::Repositorio.Services.MiveVo.Properties.Settings.Default.Repositorio_Services_MiveVo_WS_Tecnologia3S_Data_Export;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ValidaLoginCompletedEventHandler ValidaLoginCompleted;
        
        /// <remarks/>
        public event ListaVeiculosCompletedEventHandler ListaVeiculosCompleted;
        
        /// <remarks/>
        public event ListaClientesCompletedEventHandler ListaClientesCompleted;
        
        /// <remarks/>
        public event ListaSensoresCompletedEventHandler ListaSensoresCompleted;
        
        /// <remarks/>
        public event RetornaDistanciaVeiculoCompletedEventHandler RetornaDistanciaVeiculoCompleted;
        
        /// <remarks/>
        public event RetornaDistanciaVeiculosCompletedEventHandler RetornaDistanciaVeiculosCompleted;
        
        /// <remarks/>
        public event RetornaUtilizacaoVeiculoCompletedEventHandler RetornaUtilizacaoVeiculoCompleted;
        
        /// <remarks/>
        public event HistoricoPosicaoCompletedEventHandler HistoricoPosicaoCompleted;
        
        /// <remarks/>
        public event HistoricoPosicaoCompletoCompletedEventHandler HistoricoPosicaoCompletoCompleted;
        
        /// <remarks/>
        public event HistoricoTemperaturaCompletedEventHandler HistoricoTemperaturaCompleted;
        
        /// <remarks/>
        public event HistoricoSensorCompletedEventHandler HistoricoSensorCompleted;
        
        /// <remarks/>
        public event HistoricoOcorrenciaSensorCompletedEventHandler HistoricoOcorrenciaSensorCompleted;
        
        /// <remarks/>
        public event HistoricoOcorrenciaVelocidadeCompletedEventHandler HistoricoOcorrenciaVelocidadeCompleted;
        
        /// <remarks/>
        public event HistoricoOcorrenciaAlvoCompletedEventHandler HistoricoOcorrenciaAlvoCompleted;
        
        /// <remarks/>
        public event ListaUltimaPosicaoVeiculosCompletedEventHandler ListaUltimaPosicaoVeiculosCompleted;
        
        /// <remarks/>
        public event ListaUltimaPosicaoVeiculoCompletedEventHandler ListaUltimaPosicaoVeiculoCompleted;
        
        /// <remarks/>
        public event ListaUltimaPosicaoVeiculoPlacaCompletedEventHandler ListaUltimaPosicaoVeiculoPlacaCompleted;
        
        /// <remarks/>
        public event ListaCoordenadaVeiculoCompletedEventHandler ListaCoordenadaVeiculoCompleted;
        
        /// <remarks/>
        public event RetornaDadosPosicaoCompletedEventHandler RetornaDadosPosicaoCompleted;
        
        /// <remarks/>
        public event HistoricoMensagemEspecialCompletedEventHandler HistoricoMensagemEspecialCompleted;
        
        /// <remarks/>
        public event HistoricoMensagemTerminalCompletedEventHandler HistoricoMensagemTerminalCompleted;
        
        /// <remarks/>
        public event ListaFormulariosCompletedEventHandler ListaFormulariosCompleted;
        
        /// <remarks/>
        public event ListaFormulariosGrupoCompletedEventHandler ListaFormulariosGrupoCompleted;
        
        /// <remarks/>
        public event ListaCamposFormularioCompletedEventHandler ListaCamposFormularioCompleted;
        
        /// <remarks/>
        public event RetornaDadosMensagemTerminalCompletedEventHandler RetornaDadosMensagemTerminalCompleted;
        
        /// <remarks/>
        public event ListaPOICompletedEventHandler ListaPOICompleted;
        
        /// <remarks/>
        public event RetornaLinkMapaCompletedEventHandler RetornaLinkMapaCompleted;
        
        /// <remarks/>
        public event RetornaStatusComunicacaoCompletedEventHandler RetornaStatusComunicacaoCompleted;
        
        /// <remarks/>
        public event RetornaDadosCompletedEventHandler RetornaDadosCompleted;
        
        /// <remarks/>
        public event RetornaGruposCompletedEventHandler RetornaGruposCompleted;
        
        /// <remarks/>
        public event RetornaEnviosDeComandosCompletedEventHandler RetornaEnviosDeComandosCompleted;
        
        /// <remarks/>
        public event RetornaGruposFormulariosCompletedEventHandler RetornaGruposFormulariosCompleted;
        
        /// <remarks/>
        public event RetornaGruposVeiculosCompletedEventHandler RetornaGruposVeiculosCompleted;
        
        /// <remarks/>
        public event SincronizaGrupoMacroCompletedEventHandler SincronizaGrupoMacroCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ValidaLogin", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidaLogin(string Usuario, string Senha) {
            object[] results = this.Invoke("ValidaLogin", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaLoginAsync(string Usuario, string Senha) {
            this.ValidaLoginAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void ValidaLoginAsync(string Usuario, string Senha, object userState) {
            if ((this.ValidaLoginOperationCompleted == null)) {
                this.ValidaLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaLoginOperationCompleted);
            }
            this.InvokeAsync("ValidaLogin", new object[] {
                        Usuario,
                        Senha}, this.ValidaLoginOperationCompleted, userState);
        }
        
        private void OnValidaLoginOperationCompleted(object arg) {
            if ((this.ValidaLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaLoginCompleted(this, new ValidaLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaVeiculos", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaVeiculos(string Usuario, string Senha) {
            object[] results = this.Invoke("ListaVeiculos", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaVeiculosAsync(string Usuario, string Senha) {
            this.ListaVeiculosAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void ListaVeiculosAsync(string Usuario, string Senha, object userState) {
            if ((this.ListaVeiculosOperationCompleted == null)) {
                this.ListaVeiculosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaVeiculosOperationCompleted);
            }
            this.InvokeAsync("ListaVeiculos", new object[] {
                        Usuario,
                        Senha}, this.ListaVeiculosOperationCompleted, userState);
        }
        
        private void OnListaVeiculosOperationCompleted(object arg) {
            if ((this.ListaVeiculosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaVeiculosCompleted(this, new ListaVeiculosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaClientes", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaClientes(string Usuario, string Senha) {
            object[] results = this.Invoke("ListaClientes", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaClientesAsync(string Usuario, string Senha) {
            this.ListaClientesAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void ListaClientesAsync(string Usuario, string Senha, object userState) {
            if ((this.ListaClientesOperationCompleted == null)) {
                this.ListaClientesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaClientesOperationCompleted);
            }
            this.InvokeAsync("ListaClientes", new object[] {
                        Usuario,
                        Senha}, this.ListaClientesOperationCompleted, userState);
        }
        
        private void OnListaClientesOperationCompleted(object arg) {
            if ((this.ListaClientesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaClientesCompleted(this, new ListaClientesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaSensores", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaSensores(string Usuario, string Senha, string idEquipamento) {
            object[] results = this.Invoke("ListaSensores", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaSensoresAsync(string Usuario, string Senha, string idEquipamento) {
            this.ListaSensoresAsync(Usuario, Senha, idEquipamento, null);
        }
        
        /// <remarks/>
        public void ListaSensoresAsync(string Usuario, string Senha, string idEquipamento, object userState) {
            if ((this.ListaSensoresOperationCompleted == null)) {
                this.ListaSensoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaSensoresOperationCompleted);
            }
            this.InvokeAsync("ListaSensores", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento}, this.ListaSensoresOperationCompleted, userState);
        }
        
        private void OnListaSensoresOperationCompleted(object arg) {
            if ((this.ListaSensoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaSensoresCompleted(this, new ListaSensoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaDistanciaVeiculo", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaDistanciaVeiculo(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            object[] results = this.Invoke("RetornaDistanciaVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaDistanciaVeiculoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            this.RetornaDistanciaVeiculoAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void RetornaDistanciaVeiculoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, object userState) {
            if ((this.RetornaDistanciaVeiculoOperationCompleted == null)) {
                this.RetornaDistanciaVeiculoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaDistanciaVeiculoOperationCompleted);
            }
            this.InvokeAsync("RetornaDistanciaVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim}, this.RetornaDistanciaVeiculoOperationCompleted, userState);
        }
        
        private void OnRetornaDistanciaVeiculoOperationCompleted(object arg) {
            if ((this.RetornaDistanciaVeiculoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaDistanciaVeiculoCompleted(this, new RetornaDistanciaVeiculoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaDistanciaVeiculos", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaDistanciaVeiculos(string Usuario, string Senha, string DataInicio, string DataFim) {
            object[] results = this.Invoke("RetornaDistanciaVeiculos", new object[] {
                        Usuario,
                        Senha,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaDistanciaVeiculosAsync(string Usuario, string Senha, string DataInicio, string DataFim) {
            this.RetornaDistanciaVeiculosAsync(Usuario, Senha, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void RetornaDistanciaVeiculosAsync(string Usuario, string Senha, string DataInicio, string DataFim, object userState) {
            if ((this.RetornaDistanciaVeiculosOperationCompleted == null)) {
                this.RetornaDistanciaVeiculosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaDistanciaVeiculosOperationCompleted);
            }
            this.InvokeAsync("RetornaDistanciaVeiculos", new object[] {
                        Usuario,
                        Senha,
                        DataInicio,
                        DataFim}, this.RetornaDistanciaVeiculosOperationCompleted, userState);
        }
        
        private void OnRetornaDistanciaVeiculosOperationCompleted(object arg) {
            if ((this.RetornaDistanciaVeiculosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaDistanciaVeiculosCompleted(this, new RetornaDistanciaVeiculosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaUtilizacaoVeiculo", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaUtilizacaoVeiculo(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            object[] results = this.Invoke("RetornaUtilizacaoVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaUtilizacaoVeiculoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            this.RetornaUtilizacaoVeiculoAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void RetornaUtilizacaoVeiculoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, object userState) {
            if ((this.RetornaUtilizacaoVeiculoOperationCompleted == null)) {
                this.RetornaUtilizacaoVeiculoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaUtilizacaoVeiculoOperationCompleted);
            }
            this.InvokeAsync("RetornaUtilizacaoVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim}, this.RetornaUtilizacaoVeiculoOperationCompleted, userState);
        }
        
        private void OnRetornaUtilizacaoVeiculoOperationCompleted(object arg) {
            if ((this.RetornaUtilizacaoVeiculoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaUtilizacaoVeiculoCompleted(this, new RetornaUtilizacaoVeiculoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoPosicao", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoPosicao(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            object[] results = this.Invoke("HistoricoPosicao", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoPosicaoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            this.HistoricoPosicaoAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void HistoricoPosicaoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, object userState) {
            if ((this.HistoricoPosicaoOperationCompleted == null)) {
                this.HistoricoPosicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoPosicaoOperationCompleted);
            }
            this.InvokeAsync("HistoricoPosicao", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim}, this.HistoricoPosicaoOperationCompleted, userState);
        }
        
        private void OnHistoricoPosicaoOperationCompleted(object arg) {
            if ((this.HistoricoPosicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoPosicaoCompleted(this, new HistoricoPosicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoPosicaoCompleto", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoPosicaoCompleto(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            object[] results = this.Invoke("HistoricoPosicaoCompleto", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoPosicaoCompletoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            this.HistoricoPosicaoCompletoAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void HistoricoPosicaoCompletoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, object userState) {
            if ((this.HistoricoPosicaoCompletoOperationCompleted == null)) {
                this.HistoricoPosicaoCompletoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoPosicaoCompletoOperationCompleted);
            }
            this.InvokeAsync("HistoricoPosicaoCompleto", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim}, this.HistoricoPosicaoCompletoOperationCompleted, userState);
        }
        
        private void OnHistoricoPosicaoCompletoOperationCompleted(object arg) {
            if ((this.HistoricoPosicaoCompletoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoPosicaoCompletoCompleted(this, new HistoricoPosicaoCompletoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoTemperatura", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoTemperatura(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            object[] results = this.Invoke("HistoricoTemperatura", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoTemperaturaAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            this.HistoricoTemperaturaAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void HistoricoTemperaturaAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, object userState) {
            if ((this.HistoricoTemperaturaOperationCompleted == null)) {
                this.HistoricoTemperaturaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoTemperaturaOperationCompleted);
            }
            this.InvokeAsync("HistoricoTemperatura", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim}, this.HistoricoTemperaturaOperationCompleted, userState);
        }
        
        private void OnHistoricoTemperaturaOperationCompleted(object arg) {
            if ((this.HistoricoTemperaturaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoTemperaturaCompleted(this, new HistoricoTemperaturaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoSensor", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoSensor(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string idSensor, string blnLogradouro) {
            object[] results = this.Invoke("HistoricoSensor", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        idSensor,
                        blnLogradouro});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoSensorAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string idSensor, string blnLogradouro) {
            this.HistoricoSensorAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, idSensor, blnLogradouro, null);
        }
        
        /// <remarks/>
        public void HistoricoSensorAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string idSensor, string blnLogradouro, object userState) {
            if ((this.HistoricoSensorOperationCompleted == null)) {
                this.HistoricoSensorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoSensorOperationCompleted);
            }
            this.InvokeAsync("HistoricoSensor", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        idSensor,
                        blnLogradouro}, this.HistoricoSensorOperationCompleted, userState);
        }
        
        private void OnHistoricoSensorOperationCompleted(object arg) {
            if ((this.HistoricoSensorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoSensorCompleted(this, new HistoricoSensorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoOcorrenciaSensor", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoOcorrenciaSensor(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string idSensor, string blnLogradouro) {
            object[] results = this.Invoke("HistoricoOcorrenciaSensor", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        idSensor,
                        blnLogradouro});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoOcorrenciaSensorAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string idSensor, string blnLogradouro) {
            this.HistoricoOcorrenciaSensorAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, idSensor, blnLogradouro, null);
        }
        
        /// <remarks/>
        public void HistoricoOcorrenciaSensorAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string idSensor, string blnLogradouro, object userState) {
            if ((this.HistoricoOcorrenciaSensorOperationCompleted == null)) {
                this.HistoricoOcorrenciaSensorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoOcorrenciaSensorOperationCompleted);
            }
            this.InvokeAsync("HistoricoOcorrenciaSensor", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        idSensor,
                        blnLogradouro}, this.HistoricoOcorrenciaSensorOperationCompleted, userState);
        }
        
        private void OnHistoricoOcorrenciaSensorOperationCompleted(object arg) {
            if ((this.HistoricoOcorrenciaSensorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoOcorrenciaSensorCompleted(this, new HistoricoOcorrenciaSensorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoOcorrenciaVelocidade", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoOcorrenciaVelocidade(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string blnLogradouro) {
            object[] results = this.Invoke("HistoricoOcorrenciaVelocidade", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        blnLogradouro});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoOcorrenciaVelocidadeAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string blnLogradouro) {
            this.HistoricoOcorrenciaVelocidadeAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, blnLogradouro, null);
        }
        
        /// <remarks/>
        public void HistoricoOcorrenciaVelocidadeAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string blnLogradouro, object userState) {
            if ((this.HistoricoOcorrenciaVelocidadeOperationCompleted == null)) {
                this.HistoricoOcorrenciaVelocidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoOcorrenciaVelocidadeOperationCompleted);
            }
            this.InvokeAsync("HistoricoOcorrenciaVelocidade", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        blnLogradouro}, this.HistoricoOcorrenciaVelocidadeOperationCompleted, userState);
        }
        
        private void OnHistoricoOcorrenciaVelocidadeOperationCompleted(object arg) {
            if ((this.HistoricoOcorrenciaVelocidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoOcorrenciaVelocidadeCompleted(this, new HistoricoOcorrenciaVelocidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoOcorrenciaAlvo", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoOcorrenciaAlvo(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string blnLogradouro) {
            object[] results = this.Invoke("HistoricoOcorrenciaAlvo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        blnLogradouro});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoOcorrenciaAlvoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string blnLogradouro) {
            this.HistoricoOcorrenciaAlvoAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, blnLogradouro, null);
        }
        
        /// <remarks/>
        public void HistoricoOcorrenciaAlvoAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, string blnLogradouro, object userState) {
            if ((this.HistoricoOcorrenciaAlvoOperationCompleted == null)) {
                this.HistoricoOcorrenciaAlvoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoOcorrenciaAlvoOperationCompleted);
            }
            this.InvokeAsync("HistoricoOcorrenciaAlvo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim,
                        blnLogradouro}, this.HistoricoOcorrenciaAlvoOperationCompleted, userState);
        }
        
        private void OnHistoricoOcorrenciaAlvoOperationCompleted(object arg) {
            if ((this.HistoricoOcorrenciaAlvoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoOcorrenciaAlvoCompleted(this, new HistoricoOcorrenciaAlvoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaUltimaPosicaoVeiculos", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaUltimaPosicaoVeiculos(string Usuario, string Senha) {
            object[] results = this.Invoke("ListaUltimaPosicaoVeiculos", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaUltimaPosicaoVeiculosAsync(string Usuario, string Senha) {
            this.ListaUltimaPosicaoVeiculosAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void ListaUltimaPosicaoVeiculosAsync(string Usuario, string Senha, object userState) {
            if ((this.ListaUltimaPosicaoVeiculosOperationCompleted == null)) {
                this.ListaUltimaPosicaoVeiculosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaUltimaPosicaoVeiculosOperationCompleted);
            }
            this.InvokeAsync("ListaUltimaPosicaoVeiculos", new object[] {
                        Usuario,
                        Senha}, this.ListaUltimaPosicaoVeiculosOperationCompleted, userState);
        }
        
        private void OnListaUltimaPosicaoVeiculosOperationCompleted(object arg) {
            if ((this.ListaUltimaPosicaoVeiculosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaUltimaPosicaoVeiculosCompleted(this, new ListaUltimaPosicaoVeiculosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaUltimaPosicaoVeiculo", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaUltimaPosicaoVeiculo(string Usuario, string Senha, string idEquipamento) {
            object[] results = this.Invoke("ListaUltimaPosicaoVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaUltimaPosicaoVeiculoAsync(string Usuario, string Senha, string idEquipamento) {
            this.ListaUltimaPosicaoVeiculoAsync(Usuario, Senha, idEquipamento, null);
        }
        
        /// <remarks/>
        public void ListaUltimaPosicaoVeiculoAsync(string Usuario, string Senha, string idEquipamento, object userState) {
            if ((this.ListaUltimaPosicaoVeiculoOperationCompleted == null)) {
                this.ListaUltimaPosicaoVeiculoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaUltimaPosicaoVeiculoOperationCompleted);
            }
            this.InvokeAsync("ListaUltimaPosicaoVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento}, this.ListaUltimaPosicaoVeiculoOperationCompleted, userState);
        }
        
        private void OnListaUltimaPosicaoVeiculoOperationCompleted(object arg) {
            if ((this.ListaUltimaPosicaoVeiculoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaUltimaPosicaoVeiculoCompleted(this, new ListaUltimaPosicaoVeiculoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaUltimaPosicaoVeiculoPlaca", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaUltimaPosicaoVeiculoPlaca(string Usuario, string Senha, string Placa) {
            object[] results = this.Invoke("ListaUltimaPosicaoVeiculoPlaca", new object[] {
                        Usuario,
                        Senha,
                        Placa});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaUltimaPosicaoVeiculoPlacaAsync(string Usuario, string Senha, string Placa) {
            this.ListaUltimaPosicaoVeiculoPlacaAsync(Usuario, Senha, Placa, null);
        }
        
        /// <remarks/>
        public void ListaUltimaPosicaoVeiculoPlacaAsync(string Usuario, string Senha, string Placa, object userState) {
            if ((this.ListaUltimaPosicaoVeiculoPlacaOperationCompleted == null)) {
                this.ListaUltimaPosicaoVeiculoPlacaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaUltimaPosicaoVeiculoPlacaOperationCompleted);
            }
            this.InvokeAsync("ListaUltimaPosicaoVeiculoPlaca", new object[] {
                        Usuario,
                        Senha,
                        Placa}, this.ListaUltimaPosicaoVeiculoPlacaOperationCompleted, userState);
        }
        
        private void OnListaUltimaPosicaoVeiculoPlacaOperationCompleted(object arg) {
            if ((this.ListaUltimaPosicaoVeiculoPlacaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaUltimaPosicaoVeiculoPlacaCompleted(this, new ListaUltimaPosicaoVeiculoPlacaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaCoordenadaVeiculo", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaCoordenadaVeiculo(string Usuario, string Senha, string idEquipamento, string Data) {
            object[] results = this.Invoke("ListaCoordenadaVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        Data});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaCoordenadaVeiculoAsync(string Usuario, string Senha, string idEquipamento, string Data) {
            this.ListaCoordenadaVeiculoAsync(Usuario, Senha, idEquipamento, Data, null);
        }
        
        /// <remarks/>
        public void ListaCoordenadaVeiculoAsync(string Usuario, string Senha, string idEquipamento, string Data, object userState) {
            if ((this.ListaCoordenadaVeiculoOperationCompleted == null)) {
                this.ListaCoordenadaVeiculoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaCoordenadaVeiculoOperationCompleted);
            }
            this.InvokeAsync("ListaCoordenadaVeiculo", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        Data}, this.ListaCoordenadaVeiculoOperationCompleted, userState);
        }
        
        private void OnListaCoordenadaVeiculoOperationCompleted(object arg) {
            if ((this.ListaCoordenadaVeiculoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaCoordenadaVeiculoCompleted(this, new ListaCoordenadaVeiculoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaDadosPosicao", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaDadosPosicao(string Usuario, string Senha, string idGateway) {
            object[] results = this.Invoke("RetornaDadosPosicao", new object[] {
                        Usuario,
                        Senha,
                        idGateway});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaDadosPosicaoAsync(string Usuario, string Senha, string idGateway) {
            this.RetornaDadosPosicaoAsync(Usuario, Senha, idGateway, null);
        }
        
        /// <remarks/>
        public void RetornaDadosPosicaoAsync(string Usuario, string Senha, string idGateway, object userState) {
            if ((this.RetornaDadosPosicaoOperationCompleted == null)) {
                this.RetornaDadosPosicaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaDadosPosicaoOperationCompleted);
            }
            this.InvokeAsync("RetornaDadosPosicao", new object[] {
                        Usuario,
                        Senha,
                        idGateway}, this.RetornaDadosPosicaoOperationCompleted, userState);
        }
        
        private void OnRetornaDadosPosicaoOperationCompleted(object arg) {
            if ((this.RetornaDadosPosicaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaDadosPosicaoCompleted(this, new RetornaDadosPosicaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoMensagemEspecial", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoMensagemEspecial(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            object[] results = this.Invoke("HistoricoMensagemEspecial", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoMensagemEspecialAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            this.HistoricoMensagemEspecialAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void HistoricoMensagemEspecialAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, object userState) {
            if ((this.HistoricoMensagemEspecialOperationCompleted == null)) {
                this.HistoricoMensagemEspecialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoMensagemEspecialOperationCompleted);
            }
            this.InvokeAsync("HistoricoMensagemEspecial", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim}, this.HistoricoMensagemEspecialOperationCompleted, userState);
        }
        
        private void OnHistoricoMensagemEspecialOperationCompleted(object arg) {
            if ((this.HistoricoMensagemEspecialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoMensagemEspecialCompleted(this, new HistoricoMensagemEspecialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/HistoricoMensagemTerminal", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HistoricoMensagemTerminal(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            object[] results = this.Invoke("HistoricoMensagemTerminal", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HistoricoMensagemTerminalAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim) {
            this.HistoricoMensagemTerminalAsync(Usuario, Senha, idEquipamento, DataInicio, DataFim, null);
        }
        
        /// <remarks/>
        public void HistoricoMensagemTerminalAsync(string Usuario, string Senha, string idEquipamento, string DataInicio, string DataFim, object userState) {
            if ((this.HistoricoMensagemTerminalOperationCompleted == null)) {
                this.HistoricoMensagemTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHistoricoMensagemTerminalOperationCompleted);
            }
            this.InvokeAsync("HistoricoMensagemTerminal", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        DataInicio,
                        DataFim}, this.HistoricoMensagemTerminalOperationCompleted, userState);
        }
        
        private void OnHistoricoMensagemTerminalOperationCompleted(object arg) {
            if ((this.HistoricoMensagemTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HistoricoMensagemTerminalCompleted(this, new HistoricoMensagemTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaFormularios", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaFormularios(string Usuario, string Senha, string idEquipamento, string blnTipoFormulario) {
            object[] results = this.Invoke("ListaFormularios", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        blnTipoFormulario});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaFormulariosAsync(string Usuario, string Senha, string idEquipamento, string blnTipoFormulario) {
            this.ListaFormulariosAsync(Usuario, Senha, idEquipamento, blnTipoFormulario, null);
        }
        
        /// <remarks/>
        public void ListaFormulariosAsync(string Usuario, string Senha, string idEquipamento, string blnTipoFormulario, object userState) {
            if ((this.ListaFormulariosOperationCompleted == null)) {
                this.ListaFormulariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaFormulariosOperationCompleted);
            }
            this.InvokeAsync("ListaFormularios", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        blnTipoFormulario}, this.ListaFormulariosOperationCompleted, userState);
        }
        
        private void OnListaFormulariosOperationCompleted(object arg) {
            if ((this.ListaFormulariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaFormulariosCompleted(this, new ListaFormulariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaFormulariosGrupo", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaFormulariosGrupo(string Usuario, string Senha) {
            object[] results = this.Invoke("ListaFormulariosGrupo", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaFormulariosGrupoAsync(string Usuario, string Senha) {
            this.ListaFormulariosGrupoAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void ListaFormulariosGrupoAsync(string Usuario, string Senha, object userState) {
            if ((this.ListaFormulariosGrupoOperationCompleted == null)) {
                this.ListaFormulariosGrupoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaFormulariosGrupoOperationCompleted);
            }
            this.InvokeAsync("ListaFormulariosGrupo", new object[] {
                        Usuario,
                        Senha}, this.ListaFormulariosGrupoOperationCompleted, userState);
        }
        
        private void OnListaFormulariosGrupoOperationCompleted(object arg) {
            if ((this.ListaFormulariosGrupoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaFormulariosGrupoCompleted(this, new ListaFormulariosGrupoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaCamposFormulario", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaCamposFormulario(string Usuario, string Senha, string idFormulario) {
            object[] results = this.Invoke("ListaCamposFormulario", new object[] {
                        Usuario,
                        Senha,
                        idFormulario});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaCamposFormularioAsync(string Usuario, string Senha, string idFormulario) {
            this.ListaCamposFormularioAsync(Usuario, Senha, idFormulario, null);
        }
        
        /// <remarks/>
        public void ListaCamposFormularioAsync(string Usuario, string Senha, string idFormulario, object userState) {
            if ((this.ListaCamposFormularioOperationCompleted == null)) {
                this.ListaCamposFormularioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaCamposFormularioOperationCompleted);
            }
            this.InvokeAsync("ListaCamposFormulario", new object[] {
                        Usuario,
                        Senha,
                        idFormulario}, this.ListaCamposFormularioOperationCompleted, userState);
        }
        
        private void OnListaCamposFormularioOperationCompleted(object arg) {
            if ((this.ListaCamposFormularioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaCamposFormularioCompleted(this, new ListaCamposFormularioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaDadosMensagemTerminal", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaDadosMensagemTerminal(string Usuario, string Senha, string idMensagem) {
            object[] results = this.Invoke("RetornaDadosMensagemTerminal", new object[] {
                        Usuario,
                        Senha,
                        idMensagem});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaDadosMensagemTerminalAsync(string Usuario, string Senha, string idMensagem) {
            this.RetornaDadosMensagemTerminalAsync(Usuario, Senha, idMensagem, null);
        }
        
        /// <remarks/>
        public void RetornaDadosMensagemTerminalAsync(string Usuario, string Senha, string idMensagem, object userState) {
            if ((this.RetornaDadosMensagemTerminalOperationCompleted == null)) {
                this.RetornaDadosMensagemTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaDadosMensagemTerminalOperationCompleted);
            }
            this.InvokeAsync("RetornaDadosMensagemTerminal", new object[] {
                        Usuario,
                        Senha,
                        idMensagem}, this.RetornaDadosMensagemTerminalOperationCompleted, userState);
        }
        
        private void OnRetornaDadosMensagemTerminalOperationCompleted(object arg) {
            if ((this.RetornaDadosMensagemTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaDadosMensagemTerminalCompleted(this, new RetornaDadosMensagemTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/ListaPOI", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ListaPOI(string Usuario, string Senha, string Categoria) {
            object[] results = this.Invoke("ListaPOI", new object[] {
                        Usuario,
                        Senha,
                        Categoria});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListaPOIAsync(string Usuario, string Senha, string Categoria) {
            this.ListaPOIAsync(Usuario, Senha, Categoria, null);
        }
        
        /// <remarks/>
        public void ListaPOIAsync(string Usuario, string Senha, string Categoria, object userState) {
            if ((this.ListaPOIOperationCompleted == null)) {
                this.ListaPOIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaPOIOperationCompleted);
            }
            this.InvokeAsync("ListaPOI", new object[] {
                        Usuario,
                        Senha,
                        Categoria}, this.ListaPOIOperationCompleted, userState);
        }
        
        private void OnListaPOIOperationCompleted(object arg) {
            if ((this.ListaPOICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaPOICompleted(this, new ListaPOICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaLinkMapa", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaLinkMapa(string Usuario, string Senha, double Latitude, double Longitude, int X, int Y, int Zoom) {
            object[] results = this.Invoke("RetornaLinkMapa", new object[] {
                        Usuario,
                        Senha,
                        Latitude,
                        Longitude,
                        X,
                        Y,
                        Zoom});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaLinkMapaAsync(string Usuario, string Senha, double Latitude, double Longitude, int X, int Y, int Zoom) {
            this.RetornaLinkMapaAsync(Usuario, Senha, Latitude, Longitude, X, Y, Zoom, null);
        }
        
        /// <remarks/>
        public void RetornaLinkMapaAsync(string Usuario, string Senha, double Latitude, double Longitude, int X, int Y, int Zoom, object userState) {
            if ((this.RetornaLinkMapaOperationCompleted == null)) {
                this.RetornaLinkMapaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaLinkMapaOperationCompleted);
            }
            this.InvokeAsync("RetornaLinkMapa", new object[] {
                        Usuario,
                        Senha,
                        Latitude,
                        Longitude,
                        X,
                        Y,
                        Zoom}, this.RetornaLinkMapaOperationCompleted, userState);
        }
        
        private void OnRetornaLinkMapaOperationCompleted(object arg) {
            if ((this.RetornaLinkMapaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaLinkMapaCompleted(this, new RetornaLinkMapaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaStatusComunicacao", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaStatusComunicacao(string Usuario, string Senha, string idEquipamento, string TipoStatus, int QtdeRegistro) {
            object[] results = this.Invoke("RetornaStatusComunicacao", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        TipoStatus,
                        QtdeRegistro});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaStatusComunicacaoAsync(string Usuario, string Senha, string idEquipamento, string TipoStatus, int QtdeRegistro) {
            this.RetornaStatusComunicacaoAsync(Usuario, Senha, idEquipamento, TipoStatus, QtdeRegistro, null);
        }
        
        /// <remarks/>
        public void RetornaStatusComunicacaoAsync(string Usuario, string Senha, string idEquipamento, string TipoStatus, int QtdeRegistro, object userState) {
            if ((this.RetornaStatusComunicacaoOperationCompleted == null)) {
                this.RetornaStatusComunicacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaStatusComunicacaoOperationCompleted);
            }
            this.InvokeAsync("RetornaStatusComunicacao", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        TipoStatus,
                        QtdeRegistro}, this.RetornaStatusComunicacaoOperationCompleted, userState);
        }
        
        private void OnRetornaStatusComunicacaoOperationCompleted(object arg) {
            if ((this.RetornaStatusComunicacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaStatusComunicacaoCompleted(this, new RetornaStatusComunicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaDados", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaDados(string Usuario, string Senha, long idEquipamento, long idPosicao, long idSensor, long idMensagem, long idTelemetria, long idAlertaVelocidade, long idAlertaSensor, long idAlertaTemperatura, long idAlertaTempoOperacaoContinua, long idAlertaJornadaDiaria, long idAlertaMovimentacaoindevida, long idCercaAlvo, long idCercaCheckPoint, long idCercaLogradouro, long idCercaPoligonal, long idCercaRota) {
            object[] results = this.Invoke("RetornaDados", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        idPosicao,
                        idSensor,
                        idMensagem,
                        idTelemetria,
                        idAlertaVelocidade,
                        idAlertaSensor,
                        idAlertaTemperatura,
                        idAlertaTempoOperacaoContinua,
                        idAlertaJornadaDiaria,
                        idAlertaMovimentacaoindevida,
                        idCercaAlvo,
                        idCercaCheckPoint,
                        idCercaLogradouro,
                        idCercaPoligonal,
                        idCercaRota});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaDadosAsync(string Usuario, string Senha, long idEquipamento, long idPosicao, long idSensor, long idMensagem, long idTelemetria, long idAlertaVelocidade, long idAlertaSensor, long idAlertaTemperatura, long idAlertaTempoOperacaoContinua, long idAlertaJornadaDiaria, long idAlertaMovimentacaoindevida, long idCercaAlvo, long idCercaCheckPoint, long idCercaLogradouro, long idCercaPoligonal, long idCercaRota) {
            this.RetornaDadosAsync(Usuario, Senha, idEquipamento, idPosicao, idSensor, idMensagem, idTelemetria, idAlertaVelocidade, idAlertaSensor, idAlertaTemperatura, idAlertaTempoOperacaoContinua, idAlertaJornadaDiaria, idAlertaMovimentacaoindevida, idCercaAlvo, idCercaCheckPoint, idCercaLogradouro, idCercaPoligonal, idCercaRota, null);
        }
        
        /// <remarks/>
        public void RetornaDadosAsync(string Usuario, string Senha, long idEquipamento, long idPosicao, long idSensor, long idMensagem, long idTelemetria, long idAlertaVelocidade, long idAlertaSensor, long idAlertaTemperatura, long idAlertaTempoOperacaoContinua, long idAlertaJornadaDiaria, long idAlertaMovimentacaoindevida, long idCercaAlvo, long idCercaCheckPoint, long idCercaLogradouro, long idCercaPoligonal, long idCercaRota, object userState) {
            if ((this.RetornaDadosOperationCompleted == null)) {
                this.RetornaDadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaDadosOperationCompleted);
            }
            this.InvokeAsync("RetornaDados", new object[] {
                        Usuario,
                        Senha,
                        idEquipamento,
                        idPosicao,
                        idSensor,
                        idMensagem,
                        idTelemetria,
                        idAlertaVelocidade,
                        idAlertaSensor,
                        idAlertaTemperatura,
                        idAlertaTempoOperacaoContinua,
                        idAlertaJornadaDiaria,
                        idAlertaMovimentacaoindevida,
                        idCercaAlvo,
                        idCercaCheckPoint,
                        idCercaLogradouro,
                        idCercaPoligonal,
                        idCercaRota}, this.RetornaDadosOperationCompleted, userState);
        }
        
        private void OnRetornaDadosOperationCompleted(object arg) {
            if ((this.RetornaDadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaDadosCompleted(this, new RetornaDadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaGrupos", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaGrupos(string Usuario, string Senha) {
            object[] results = this.Invoke("RetornaGrupos", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaGruposAsync(string Usuario, string Senha) {
            this.RetornaGruposAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void RetornaGruposAsync(string Usuario, string Senha, object userState) {
            if ((this.RetornaGruposOperationCompleted == null)) {
                this.RetornaGruposOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaGruposOperationCompleted);
            }
            this.InvokeAsync("RetornaGrupos", new object[] {
                        Usuario,
                        Senha}, this.RetornaGruposOperationCompleted, userState);
        }
        
        private void OnRetornaGruposOperationCompleted(object arg) {
            if ((this.RetornaGruposCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaGruposCompleted(this, new RetornaGruposCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaEnviosDeComandos", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaEnviosDeComandos(string Usuario, string Senha, long idVeiculo, long idComando) {
            object[] results = this.Invoke("RetornaEnviosDeComandos", new object[] {
                        Usuario,
                        Senha,
                        idVeiculo,
                        idComando});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaEnviosDeComandosAsync(string Usuario, string Senha, long idVeiculo, long idComando) {
            this.RetornaEnviosDeComandosAsync(Usuario, Senha, idVeiculo, idComando, null);
        }
        
        /// <remarks/>
        public void RetornaEnviosDeComandosAsync(string Usuario, string Senha, long idVeiculo, long idComando, object userState) {
            if ((this.RetornaEnviosDeComandosOperationCompleted == null)) {
                this.RetornaEnviosDeComandosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaEnviosDeComandosOperationCompleted);
            }
            this.InvokeAsync("RetornaEnviosDeComandos", new object[] {
                        Usuario,
                        Senha,
                        idVeiculo,
                        idComando}, this.RetornaEnviosDeComandosOperationCompleted, userState);
        }
        
        private void OnRetornaEnviosDeComandosOperationCompleted(object arg) {
            if ((this.RetornaEnviosDeComandosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaEnviosDeComandosCompleted(this, new RetornaEnviosDeComandosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaGruposFormularios", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaGruposFormularios(string Usuario, string Senha) {
            object[] results = this.Invoke("RetornaGruposFormularios", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaGruposFormulariosAsync(string Usuario, string Senha) {
            this.RetornaGruposFormulariosAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void RetornaGruposFormulariosAsync(string Usuario, string Senha, object userState) {
            if ((this.RetornaGruposFormulariosOperationCompleted == null)) {
                this.RetornaGruposFormulariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaGruposFormulariosOperationCompleted);
            }
            this.InvokeAsync("RetornaGruposFormularios", new object[] {
                        Usuario,
                        Senha}, this.RetornaGruposFormulariosOperationCompleted, userState);
        }
        
        private void OnRetornaGruposFormulariosOperationCompleted(object arg) {
            if ((this.RetornaGruposFormulariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaGruposFormulariosCompleted(this, new RetornaGruposFormulariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/RetornaGruposVeiculos", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetornaGruposVeiculos(string Usuario, string Senha, long idGrupo, long idVeiculo) {
            object[] results = this.Invoke("RetornaGruposVeiculos", new object[] {
                        Usuario,
                        Senha,
                        idGrupo,
                        idVeiculo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RetornaGruposVeiculosAsync(string Usuario, string Senha, long idGrupo, long idVeiculo) {
            this.RetornaGruposVeiculosAsync(Usuario, Senha, idGrupo, idVeiculo, null);
        }
        
        /// <remarks/>
        public void RetornaGruposVeiculosAsync(string Usuario, string Senha, long idGrupo, long idVeiculo, object userState) {
            if ((this.RetornaGruposVeiculosOperationCompleted == null)) {
                this.RetornaGruposVeiculosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaGruposVeiculosOperationCompleted);
            }
            this.InvokeAsync("RetornaGruposVeiculos", new object[] {
                        Usuario,
                        Senha,
                        idGrupo,
                        idVeiculo}, this.RetornaGruposVeiculosOperationCompleted, userState);
        }
        
        private void OnRetornaGruposVeiculosOperationCompleted(object arg) {
            if ((this.RetornaGruposVeiculosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetornaGruposVeiculosCompleted(this, new RetornaGruposVeiculosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://servicos.3stecnologia.com.br/data_export/SincronizaGrupoMacro", RequestNamespace="http://servicos.3stecnologia.com.br/data_export", ResponseNamespace="http://servicos.3stecnologia.com.br/data_export", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SincronizaGrupoMacro(string Usuario, string Senha) {
            object[] results = this.Invoke("SincronizaGrupoMacro", new object[] {
                        Usuario,
                        Senha});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SincronizaGrupoMacroAsync(string Usuario, string Senha) {
            this.SincronizaGrupoMacroAsync(Usuario, Senha, null);
        }
        
        /// <remarks/>
        public void SincronizaGrupoMacroAsync(string Usuario, string Senha, object userState) {
            if ((this.SincronizaGrupoMacroOperationCompleted == null)) {
                this.SincronizaGrupoMacroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSincronizaGrupoMacroOperationCompleted);
            }
            this.InvokeAsync("SincronizaGrupoMacro", new object[] {
                        Usuario,
                        Senha}, this.SincronizaGrupoMacroOperationCompleted, userState);
        }
        
        private void OnSincronizaGrupoMacroOperationCompleted(object arg) {
            if ((this.SincronizaGrupoMacroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SincronizaGrupoMacroCompleted(this, new SincronizaGrupoMacroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
