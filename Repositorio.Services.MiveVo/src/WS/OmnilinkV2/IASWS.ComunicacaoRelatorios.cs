/*
 * Client-side SOAP proxy calls for communication tests, automatic position intervals, reference
 * points, signal changes, statistics and special-event reports, all run through the inherited
 * SoapHttpClientProtocol plumbing. Each operation follows the same path: a synchronous method
 * packs its arguments into an object array for Invoke and returns the first result as a string; an
 * Async overload without state forwards null as userState; the stateful Async overload lazily
 * creates a SendOrPostCallback field and calls InvokeAsync; the private On...Completed handler
 * converts the generic completion arguments into an operation-specific event. The callback fields
 * and events are per-instance state shared by every async call of the same operation.
 */
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Repositorio.Services.MiveVo.WS.OmnilinkV2
{
    public partial class IASWS : SoapHttpClientProtocol
    {
        /// <remarks/>
        public void AtualizarConfiguracaoAlertaComunicacaoAsync(string Usuario, string Senha, int AlertaMuitosTeleevts, bool AlertaMuitosTeleevtsSpecified, int AlertaCfgExcecao, bool AlertaCfgExcecaoSpecified, int AlertaCfgTransmissao, bool AlertaCfgTransmissaoSpecified, int AlertaCfgPosicaoRast, bool AlertaCfgPosicaoRastSpecified, int CnxSemDados, bool CnxSemDadosSpecified, int MaxEvtCnx, bool MaxEvtCnxSpecified, int TempoLimiteCnx, bool TempoLimiteCnxSpecified, int TempoLimiteCnxSemDado, bool TempoLimiteCnxSemDadoSpecified, int TempoMaxCnx, bool TempoMaxCnxSpecified, int TempoMaxSemCnx, bool TempoMaxSemCnxSpecified, int IntervaloHigh, bool IntervaloHighSpecified, int AlertaPerdaSinal, bool AlertaPerdaSinalSpecified, int TolPerdaSinal, bool TolPerdaSinalSpecified, int TolPerdaSinalSat, bool TolPerdaSinalSatSpecified, int TipoEventoPerdaSinal, bool TipoEventoPerdaSinalSpecified, int TipoTesteComunicSuc, bool TipoTesteComunicSucSpecified, int TipoTesteComunicErro, bool TipoTesteComunicErroSpecified)
        {
            // Forwards with a null userState, so every call started through this overload reports
            // UserState as null and cannot be told apart from the others in the completion
            // handler.
            this.AtualizarConfiguracaoAlertaComunicacaoAsync(Usuario, Senha, AlertaMuitosTeleevts, AlertaMuitosTeleevtsSpecified, AlertaCfgExcecao, AlertaCfgExcecaoSpecified, AlertaCfgTransmissao, AlertaCfgTransmissaoSpecified, AlertaCfgPosicaoRast, AlertaCfgPosicaoRastSpecified, CnxSemDados, CnxSemDadosSpecified, MaxEvtCnx, MaxEvtCnxSpecified, TempoLimiteCnx, TempoLimiteCnxSpecified, TempoLimiteCnxSemDado, TempoLimiteCnxSemDadoSpecified, TempoMaxCnx, TempoMaxCnxSpecified, TempoMaxSemCnx, TempoMaxSemCnxSpecified, IntervaloHigh, IntervaloHighSpecified, AlertaPerdaSinal, AlertaPerdaSinalSpecified, TolPerdaSinal, TolPerdaSinalSpecified, TolPerdaSinalSat, TolPerdaSinalSatSpecified, TipoEventoPerdaSinal, TipoEventoPerdaSinalSpecified, TipoTesteComunicSuc, TipoTesteComunicSucSpecified, TipoTesteComunicErro, TipoTesteComunicErroSpecified, null);
        }

        /// <remarks/>
        public void AtualizarConfiguracaoAlertaComunicacaoAsync(string Usuario, string Senha, int AlertaMuitosTeleevts, bool AlertaMuitosTeleevtsSpecified, int AlertaCfgExcecao, bool AlertaCfgExcecaoSpecified, int AlertaCfgTransmissao, bool AlertaCfgTransmissaoSpecified, int AlertaCfgPosicaoRast, bool AlertaCfgPosicaoRastSpecified, int CnxSemDados, bool CnxSemDadosSpecified, int MaxEvtCnx, bool MaxEvtCnxSpecified, int TempoLimiteCnx, bool TempoLimiteCnxSpecified, int TempoLimiteCnxSemDado, bool TempoLimiteCnxSemDadoSpecified, int TempoMaxCnx, bool TempoMaxCnxSpecified, int TempoMaxSemCnx, bool TempoMaxSemCnxSpecified, int IntervaloHigh, bool IntervaloHighSpecified, int AlertaPerdaSinal, bool AlertaPerdaSinalSpecified, int TolPerdaSinal, bool TolPerdaSinalSpecified, int TolPerdaSinalSat, bool TolPerdaSinalSatSpecified, int TipoEventoPerdaSinal, bool TipoEventoPerdaSinalSpecified, int TipoTesteComunicSuc, bool TipoTesteComunicSucSpecified, int TipoTesteComunicErro, bool TipoTesteComunicErroSpecified, object userState)
        {
            // The callback delegate is created on first use and stored in the field, so later
            // calls reuse the same instance instead of allocating a new delegate each time.
            if ((this.AtualizarConfiguracaoAlertaComunicacaoOperationCompleted == null))
            {
                // The delegate only wraps the private completion method. InvokeAsync posts it back
                // through the synchronization context captured when the call started, so handlers
                // run there (for example on a UI thread) rather than on the network thread.
                this.AtualizarConfiguracaoAlertaComunicacaoOperationCompleted = new SendOrPostCallback(this.OnAtualizarConfiguracaoAlertaComunicacaoOperationCompleted);
            }
            // InvokeAsync resolves the operation by this name string, so the string must match the
            // operation's method name exactly. The array must list the arguments in the method's
            // parameter order, because values are bound by position. Each XxxSpecified flag sits
            // directly after its value, and when the flag is false the matching element is left
            // out of the request.
            this.InvokeAsync("AtualizarConfiguracaoAlertaComunicacao", new object[] {
                        Usuario,
                        Senha,
                        AlertaMuitosTeleevts,
                        AlertaMuitosTeleevtsSpecified,
                        AlertaCfgExcecao,
                        AlertaCfgExcecaoSpecified,
                        AlertaCfgTransmissao,
                        AlertaCfgTransmissaoSpecified,
                        AlertaCfgPosicaoRast,
                        AlertaCfgPosicaoRastSpecified,
                        CnxSemDados,
                        CnxSemDadosSpecified,
                        MaxEvtCnx,
                        MaxEvtCnxSpecified,
                        TempoLimiteCnx,
                        TempoLimiteCnxSpecified,
                        TempoLimiteCnxSemDado,
                        TempoLimiteCnxSemDadoSpecified,
                        TempoMaxCnx,
                        TempoMaxCnxSpecified,
                        TempoMaxSemCnx,
                        TempoMaxSemCnxSpecified,
                        IntervaloHigh,
                        IntervaloHighSpecified,
                        AlertaPerdaSinal,
                        AlertaPerdaSinalSpecified,
                        TolPerdaSinal,
                        TolPerdaSinalSpecified,
                        TolPerdaSinalSat,
                        TolPerdaSinalSatSpecified,
                        TipoEventoPerdaSinal,
                        TipoEventoPerdaSinalSpecified,
                        TipoTesteComunicSuc,
                        TipoTesteComunicSucSpecified,
                        TipoTesteComunicErro,
                        TipoTesteComunicErroSpecified}, this.AtualizarConfiguracaoAlertaComunicacaoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the async call ends, whether it succeeded, failed or was cancelled, and
        /// repackages the outcome into the typed event for this operation.
        /// </summary>
        private void OnAtualizarConfiguracaoAlertaComunicacaoOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped, including any Error, so a failed call
            // goes unnoticed unless a handler is attached before the call finishes.
            if ((this.AtualizarConfiguracaoAlertaComunicacaoCompleted != null))
            {
                // The framework passes the completion data as object; for InvokeAsync callbacks it
                // is an InvokeCompletedEventArgs carrying the raw result array.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged. The event is
                // raised with this proxy as sender, so a handler can tell which client instance
                // finished.
                this.AtualizarConfiguracaoAlertaComunicacaoCompleted(this, new AtualizarConfiguracaoAlertaComunicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string CriarTesteComunicacao(
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int IdTerminal,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool IdTerminalSpecified,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int TesteCel1,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool TesteCel1Specified,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int TesteCel2,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool TesteCel2Specified,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int TesteSat,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool TesteSatSpecified)
        {
            // Invoke sends the request and blocks until the response arrives; a SOAP fault or
            // transport failure surfaces as an exception from this call. Each parameter name
            // becomes the XML element name, so renaming a parameter changes the message on the
            // wire. For example, with TesteSat 0 and TesteSatSpecified false, no TesteSat element
            // is sent at all, instead of a zero.
            object[] results = this.Invoke("CriarTesteComunicacao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        TesteCel1,
                        TesteCel1Specified,
                        TesteCel2,
                        TesteCel2Specified,
                        TesteSat,
                        TesteSatSpecified});
            // The response holds a single return element mapped to results[0]; the service's
            // answer arrives as this string and is passed back without any parsing here.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CriarTesteComunicacaoAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int TesteCel1, bool TesteCel1Specified, int TesteCel2, bool TesteCel2Specified, int TesteSat, bool TesteSatSpecified)
        {
            // Shorthand that passes null state; use the other overload when several concurrent
            // calls must be matched to their results or cancelled individually by userState.
            this.CriarTesteComunicacaoAsync(Usuario, Senha, IdTerminal, IdTerminalSpecified, TesteCel1, TesteCel1Specified, TesteCel2, TesteCel2Specified, TesteSat, TesteSatSpecified, null);
        }

        /// <remarks/>
        public void CriarTesteComunicacaoAsync(string Usuario, string Senha, int IdTerminal, bool IdTerminalSpecified, int TesteCel1, bool TesteCel1Specified, int TesteCel2, bool TesteCel2Specified, int TesteSat, bool TesteSatSpecified, object userState)
        {
            // Same lazy creation as the other operations; the field is read and written without
            // locking, so two threads starting the first call at once may each create a delegate,
            // which is harmless because either one wraps the same method.
            if ((this.CriarTesteComunicacaoOperationCompleted == null))
            {
                // Binds the completion path for communication-test creation to its own handler so
                // it raises only CriarTesteComunicacaoCompleted.
                this.CriarTesteComunicacaoOperationCompleted = new SendOrPostCallback(this.OnCriarTesteComunicacaoOperationCompleted);
            }
            // The ten values keep the synchronous method's order: credentials, terminal id, then
            // the two cellular flags and the satellite flag, each followed by its Specified
            // switch. A mismatch in order would bind values to the wrong elements.
            this.InvokeAsync("CriarTesteComunicacao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IdTerminalSpecified,
                        TesteCel1,
                        TesteCel1Specified,
                        TesteCel2,
                        TesteCel2Specified,
                        TesteSat,
                        TesteSatSpecified}, this.CriarTesteComunicacaoOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion into CriarTesteComunicacaoCompletedEventArgs for
        /// subscribers of the creation event.
        /// </summary>
        private void OnCriarTesteComunicacaoOperationCompleted(object arg)
        {
            // Skips all work when nobody listens; the call still ran on the server even though its
            // result is discarded.
            if ((this.CriarTesteComunicacaoCompleted != null))
            {
                // The cast holds because this method is registered only as the InvokeAsync
                // callback above.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The userState supplied at the start of the call comes back unchanged here, which
                // is how a caller matches a result to its request.
                this.CriarTesteComunicacaoCompleted(this, new CriarTesteComunicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string ListarVeiculosTesteComunicacao([XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha)
        {
            // Only the credentials are sent; the list the service produces is determined on the
            // server side for that user.
            object[] results = this.Invoke("ListarVeiculosTesteComunicacao", new object[] {
                        Usuario,
                        Senha});
            // The listing comes back as one string in results[0]; any structure inside it is left
            // to the caller to interpret.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ListarVeiculosTesteComunicacaoAsync(string Usuario, string Senha)
        {
            // Null state here means concurrent listing calls made through this overload share the
            // same UserState value.
            this.ListarVeiculosTesteComunicacaoAsync(Usuario, Senha, null);
        }

        /// <remarks/>
        public void ListarVeiculosTesteComunicacaoAsync(string Usuario, string Senha, object userState)
        {
            // Reuses the stored delegate after the first async listing call on this instance.
            if ((this.ListarVeiculosTesteComunicacaoOperationCompleted == null))
            {
                // Binds completion of the vehicle listing to its own handler method.
                this.ListarVeiculosTesteComunicacaoOperationCompleted = new SendOrPostCallback(this.OnListarVeiculosTesteComunicacaoOperationCompleted);
            }
            // Two-element array in parameter order, user then password, matched by position to the
            // operation's parameters.
            this.InvokeAsync("ListarVeiculosTesteComunicacao", new object[] {
                        Usuario,
                        Senha}, this.ListarVeiculosTesteComunicacaoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ListarVeiculosTesteComunicacaoCompleted with the outcome of the async vehicle
        /// listing.
        /// </summary>
        private void OnListarVeiculosTesteComunicacaoOperationCompleted(object arg)
        {
            // Without a subscriber any error from the listing call is silently lost.
            if ((this.ListarVeiculosTesteComunicacaoCompleted != null))
            {
                // Safe cast because this handler is only ever passed to InvokeAsync for this
                // operation.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed; a handler should check it, and
                // Cancelled, before reading the result.
                this.ListarVeiculosTesteComunicacaoCompleted(this, new ListarVeiculosTesteComunicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string ListarTesteComunicacao([XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha)
        {
            // Blocking request with credentials only; faults are raised as exceptions to the
            // caller rather than returned in the string.
            object[] results = this.Invoke("ListarTesteComunicacao", new object[] {
                        Usuario,
                        Senha});
            // The string from the response's return element is passed straight through.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ListarTesteComunicacaoAsync(string Usuario, string Senha)
        {
            // Forwards with null state to the stateful overload.
            this.ListarTesteComunicacaoAsync(Usuario, Senha, null);
        }

        /// <remarks/>
        public void ListarTesteComunicacaoAsync(string Usuario, string Senha, object userState)
        {
            // The delegate field is per operation, so completion of this listing never triggers
            // another operation's event.
            if ((this.ListarTesteComunicacaoOperationCompleted == null))
            {
                // Binds completion of the test listing to its dedicated handler.
                this.ListarTesteComunicacaoOperationCompleted = new SendOrPostCallback(this.OnListarTesteComunicacaoOperationCompleted);
            }
            // The operation name and argument order must match the synchronous method for
            // InvokeAsync to build the same request.
            this.InvokeAsync("ListarTesteComunicacao", new object[] {
                        Usuario,
                        Senha}, this.ListarTesteComunicacaoOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion data into the typed event args for the test listing.
        /// </summary>
        private void OnListarTesteComunicacaoOperationCompleted(object arg)
        {
            // No subscriber means the outcome is discarded.
            if ((this.ListarTesteComunicacaoCompleted != null))
            {
                // The argument is the InvokeCompletedEventArgs produced by the framework for this
                // call.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // All four pieces of completion state are forwarded so the typed args expose the
                // same information.
                this.ListarTesteComunicacaoCompleted(this, new ListarTesteComunicacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string ListarRelatorioEstatisticas([XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha)
        {
            // Statistics report request carrying only credentials; the call blocks until the whole
            // response string is received.
            object[] results = this.Invoke("ListarRelatorioEstatisticas", new object[] {
                        Usuario,
                        Senha});
            // Returns the report exactly as the service sent it in the return element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ListarRelatorioEstatisticasAsync(string Usuario, string Senha)
        {
            // Null-state convenience overload.
            this.ListarRelatorioEstatisticasAsync(Usuario, Senha, null);
        }

        /// <remarks/>
        public void ListarRelatorioEstatisticasAsync(string Usuario, string Senha, object userState)
        {
            // Creates the statistics completion delegate only once per proxy instance.
            if ((this.ListarRelatorioEstatisticasOperationCompleted == null))
            {
                // Binds completion of the statistics report to its handler.
                this.ListarRelatorioEstatisticasOperationCompleted = new SendOrPostCallback(this.OnListarRelatorioEstatisticasOperationCompleted);
            }
            // Sends user and password in that order under the statistics operation name.
            this.InvokeAsync("ListarRelatorioEstatisticas", new object[] {
                        Usuario,
                        Senha}, this.ListarRelatorioEstatisticasOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ListarRelatorioEstatisticasCompleted when the async report request finishes.
        /// </summary>
        private void OnListarRelatorioEstatisticasOperationCompleted(object arg)
        {
            // An unsubscribed event leaves both the report and any error unobserved.
            if ((this.ListarRelatorioEstatisticasCompleted != null))
            {
                // Unwraps the framework's completion arguments.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The typed event args are built from the same results, error, cancellation flag
                // and state.
                this.ListarRelatorioEstatisticasCompleted(this, new ListarRelatorioEstatisticasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string ListarIntervaloPosicaoAutomaticaAtual([XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha)
        {
            // Requests the automatic position intervals currently in effect, authenticated by the
            // two credential strings.
            object[] results = this.Invoke("ListarIntervaloPosicaoAutomaticaAtual", new object[] {
                        Usuario,
                        Senha});
            // The reply is returned as the single string result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ListarIntervaloPosicaoAutomaticaAtualAsync(string Usuario, string Senha)
        {
            // Passes null state, so results from this overload carry no caller context.
            this.ListarIntervaloPosicaoAutomaticaAtualAsync(Usuario, Senha, null);
        }

        /// <remarks/>
        public void ListarIntervaloPosicaoAutomaticaAtualAsync(string Usuario, string Senha, object userState)
        {
            // Lazy, once-per-instance setup of the completion delegate for this query.
            if ((this.ListarIntervaloPosicaoAutomaticaAtualOperationCompleted == null))
            {
                // Binds completion of the interval query to its handler.
                this.ListarIntervaloPosicaoAutomaticaAtualOperationCompleted = new SendOrPostCallback(this.OnListarIntervaloPosicaoAutomaticaAtualOperationCompleted);
            }
            // Credentials in positional order under the interval query's operation name.
            this.InvokeAsync("ListarIntervaloPosicaoAutomaticaAtual", new object[] {
                        Usuario,
                        Senha}, this.ListarIntervaloPosicaoAutomaticaAtualOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the generic completion into the interval query's typed event.
        /// </summary>
        private void OnListarIntervaloPosicaoAutomaticaAtualOperationCompleted(object arg)
        {
            // Does nothing when no handler is attached.
            if ((this.ListarIntervaloPosicaoAutomaticaAtualCompleted != null))
            {
                // Cast is valid because only InvokeAsync for this operation calls back here.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Forwards completion state unchanged to subscribers.
                this.ListarIntervaloPosicaoAutomaticaAtualCompleted(this, new ListarIntervaloPosicaoAutomaticaAtualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string CriarCfgIntervaloPosicaoAutomatica(
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int IdTErminal,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool IdTErminalSpecified,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int Celular,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool CelularSpecified,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int Satelite,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool SateliteSpecified,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int IntervaloTempSatelite,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool IntervaloTempSateliteSpecified,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int PeriodoTempSatelite,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool PeriodoTempSateliteSpecified)
        {
            // Each interval value travels with its Specified flag. When a flag is false, the
            // paired element is omitted from the request, letting the caller send only some of the
            // settings. The parameter spelled IdTErminal also becomes the element name on the
            // wire, so its exact casing is part of the message.
            object[] results = this.Invoke("CriarCfgIntervaloPosicaoAutomatica", new object[] {
                        Usuario,
                        Senha,
                        IdTErminal,
                        IdTErminalSpecified,
                        Celular,
                        CelularSpecified,
                        Satelite,
                        SateliteSpecified,
                        IntervaloTempSatelite,
                        IntervaloTempSateliteSpecified,
                        PeriodoTempSatelite,
                        PeriodoTempSateliteSpecified});
            // The service's reply to the configuration request is returned as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CriarCfgIntervaloPosicaoAutomaticaAsync(string Usuario, string Senha, int IdTErminal, bool IdTErminalSpecified, int Celular, bool CelularSpecified, int Satelite, bool SateliteSpecified, int IntervaloTempSatelite, bool IntervaloTempSateliteSpecified, int PeriodoTempSatelite, bool PeriodoTempSateliteSpecified)
        {
            // Null-state overload; all twelve values pass through in the same order.
            this.CriarCfgIntervaloPosicaoAutomaticaAsync(Usuario, Senha, IdTErminal, IdTErminalSpecified, Celular, CelularSpecified, Satelite, SateliteSpecified, IntervaloTempSatelite, IntervaloTempSateliteSpecified, PeriodoTempSatelite, PeriodoTempSateliteSpecified, null);
        }

        /// <remarks/>
        public void CriarCfgIntervaloPosicaoAutomaticaAsync(string Usuario, string Senha, int IdTErminal, bool IdTErminalSpecified, int Celular, bool CelularSpecified, int Satelite, bool SateliteSpecified, int IntervaloTempSatelite, bool IntervaloTempSateliteSpecified, int PeriodoTempSatelite, bool PeriodoTempSateliteSpecified, object userState)
        {
            // Reuses the configuration completion delegate after the first async call.
            if ((this.CriarCfgIntervaloPosicaoAutomaticaOperationCompleted == null))
            {
                // Binds completion of the interval configuration to its own handler.
                this.CriarCfgIntervaloPosicaoAutomaticaOperationCompleted = new SendOrPostCallback(this.OnCriarCfgIntervaloPosicaoAutomaticaOperationCompleted);
            }
            // Twelve values in the synchronous method's order; swapping, say,
            // IntervaloTempSatelite and PeriodoTempSatelite would send each value under the
            // other's element name.
            this.InvokeAsync("CriarCfgIntervaloPosicaoAutomatica", new object[] {
                        Usuario,
                        Senha,
                        IdTErminal,
                        IdTErminalSpecified,
                        Celular,
                        CelularSpecified,
                        Satelite,
                        SateliteSpecified,
                        IntervaloTempSatelite,
                        IntervaloTempSateliteSpecified,
                        PeriodoTempSatelite,
                        PeriodoTempSateliteSpecified}, this.CriarCfgIntervaloPosicaoAutomaticaOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CriarCfgIntervaloPosicaoAutomaticaCompleted when the configuration call ends.
        /// </summary>
        private void OnCriarCfgIntervaloPosicaoAutomaticaOperationCompleted(object arg)
        {
            // If no handler is subscribed, a failed configuration attempt leaves no trace.
            if ((this.CriarCfgIntervaloPosicaoAutomaticaCompleted != null))
            {
                // Unwraps the completion arguments the framework posted.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The caller's userState is returned here so concurrent configuration calls for
                // different terminals can be told apart.
                this.CriarCfgIntervaloPosicaoAutomaticaCompleted(this, new CriarCfgIntervaloPosicaoAutomaticaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string ListarPontosReferencias([XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha)
        {
            // Reference-point listing, sent with credentials only and blocking until the reply
            // arrives.
            object[] results = this.Invoke("ListarPontosReferencias", new object[] {
                        Usuario,
                        Senha});
            // The listing string is returned unchanged from the return element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ListarPontosReferenciasAsync(string Usuario, string Senha)
        {
            // Forwards with null state.
            this.ListarPontosReferenciasAsync(Usuario, Senha, null);
        }

        /// <remarks/>
        public void ListarPontosReferenciasAsync(string Usuario, string Senha, object userState)
        {
            // Lazy setup of the reference-point completion delegate.
            if ((this.ListarPontosReferenciasOperationCompleted == null))
            {
                // Binds completion of the reference-point listing to its handler.
                this.ListarPontosReferenciasOperationCompleted = new SendOrPostCallback(this.OnListarPontosReferenciasOperationCompleted);
            }
            // User then password, in parameter order.
            this.InvokeAsync("ListarPontosReferencias", new object[] {
                        Usuario,
                        Senha}, this.ListarPontosReferenciasOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ListarPontosReferenciasCompleted with the async outcome.
        /// </summary>
        private void OnListarPontosReferenciasOperationCompleted(object arg)
        {
            // Skips event creation when nobody is subscribed.
            if ((this.ListarPontosReferenciasCompleted != null))
            {
                // The posted argument is the framework's InvokeCompletedEventArgs.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and state are forwarded as received.
                this.ListarPontosReferenciasCompleted(this, new ListarPontosReferenciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string ListarTrocaSinalProprietaria([XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string DataHoraInicial, [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string DataHoraFinal)
        {
            // The start and end date-times are plain strings passed through untouched; the proxy
            // neither validates nor formats them, so the caller must supply whatever text format
            // the service accepts.
            object[] results = this.Invoke("ListarTrocaSinalProprietaria", new object[] {
                        Usuario,
                        Senha,
                        DataHoraInicial,
                        DataHoraFinal});
            // Returns the signal-change listing for the requested interval as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ListarTrocaSinalProprietariaAsync(string Usuario, string Senha, string DataHoraInicial, string DataHoraFinal)
        {
            // Null-state overload carrying the same four arguments.
            this.ListarTrocaSinalProprietariaAsync(Usuario, Senha, DataHoraInicial, DataHoraFinal, null);
        }

        /// <remarks/>
        public void ListarTrocaSinalProprietariaAsync(string Usuario, string Senha, string DataHoraInicial, string DataHoraFinal, object userState)
        {
            // Creates the signal-change completion delegate on first use.
            if ((this.ListarTrocaSinalProprietariaOperationCompleted == null))
            {
                // Binds completion of the signal-change listing to its handler.
                this.ListarTrocaSinalProprietariaOperationCompleted = new SendOrPostCallback(this.OnListarTrocaSinalProprietariaOperationCompleted);
            }
            // Four values in order: user, password, start, end; reversing the two date strings
            // would swap the interval bounds.
            this.InvokeAsync("ListarTrocaSinalProprietaria", new object[] {
                        Usuario,
                        Senha,
                        DataHoraInicial,
                        DataHoraFinal}, this.ListarTrocaSinalProprietariaOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the generic completion into the signal-change listing's typed event.
        /// </summary>
        private void OnListarTrocaSinalProprietariaOperationCompleted(object arg)
        {
            // An unsubscribed event drops the result and any error.
            if ((this.ListarTrocaSinalProprietariaCompleted != null))
            {
                // Cast is valid because this handler is registered only for this operation.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Forwards all completion state to subscribers.
                this.ListarTrocaSinalProprietariaCompleted(this, new ListarTrocaSinalProprietariaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("", RequestNamespace = "http://microsoft.com/webservices/", ResponseNamespace = "http://microsoft.com/webservices/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("return", Form = XmlSchemaForm.Unqualified)]
        public string ListarRelatorioEventosEspeciais(
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Usuario,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string Senha,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string DataHoraInicial,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] string DataHoraFinal,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] int IdTerminal,
                    [XmlElementAttribute(Form = XmlSchemaForm.Unqualified)] [XmlIgnoreAttribute()] bool IdTerminalSpecified)
        {
            // The date strings pass through as given, while the terminal id is sent only when
            // IdTerminalSpecified is true. For example, with IdTerminal 0 and the flag false, the
            // request carries no terminal element.
            object[] results = this.Invoke("ListarRelatorioEventosEspeciais", new object[] {
                        Usuario,
                        Senha,
                        DataHoraInicial,
                        DataHoraFinal,
                        IdTerminal,
                        IdTerminalSpecified});
            // The special-events report is returned as the single string result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ListarRelatorioEventosEspeciaisAsync(string Usuario, string Senha, string DataHoraInicial, string DataHoraFinal, int IdTerminal, bool IdTerminalSpecified)
        {
            // Null-state overload keeping the same six arguments.
            this.ListarRelatorioEventosEspeciaisAsync(Usuario, Senha, DataHoraInicial, DataHoraFinal, IdTerminal, IdTerminalSpecified, null);
        }

        /// <remarks/>
        public void ListarRelatorioEventosEspeciaisAsync(string Usuario, string Senha, string DataHoraInicial, string DataHoraFinal, int IdTerminal, bool IdTerminalSpecified, object userState)
        {
            // Lazy, per-instance setup of the completion delegate for the special-events report.
            if ((this.ListarRelatorioEventosEspeciaisOperationCompleted == null))
            {
                // Binds completion of the special-events report to its handler method.
                this.ListarRelatorioEventosEspeciaisOperationCompleted = new SendOrPostCallback(this.OnListarRelatorioEventosEspeciaisOperationCompleted);
            }
            // Six values in the synchronous method's order, with the terminal flag last;
            // InvokeAsync maps them by position under this operation name.
            this.InvokeAsync("ListarRelatorioEventosEspeciais", new object[] {
                        Usuario,
                        Senha,
                        DataHoraInicial,
                        DataHoraFinal,
                        IdTerminal,
                        IdTerminalSpecified}, this.ListarRelatorioEventosEspeciaisOperationCompleted, userState);
        }
    }
}
