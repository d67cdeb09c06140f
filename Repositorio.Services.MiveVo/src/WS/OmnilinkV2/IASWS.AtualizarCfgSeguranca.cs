/*
 * Wraps two remote SOAP operations on a SoapHttpClientProtocol proxy as typed C# calls: one sends
 * a terminal's security option settings and the other sends its exception settings. Each operation
 * has a blocking method that packs its arguments into an object array, passes it to Invoke and
 * casts the first result to string. Each also has a pair of Async overloads that start the same
 * request through InvokeAsync and return without waiting. The async path keeps one lazily created
 * SendOrPostCallback field per operation; when the request finishes, the library calls the
 * matching private handler, which turns the untyped InvokeCompletedEventArgs into the operation's
 * own event args and raises its Completed event. Every call sends Usuario and Senha as ordinary
 * body elements, then IdTerminal and IDSequencia, then the integer settings, and ends with
 * id_config.
 */
namespace Repositorio.Services.MiveVo.WS.OmnilinkV2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;


    public partial class IASWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the wire format: an empty SOAPAction, literal XML, and the
        /// parameters wrapped in one element named after the operation, in the request and response
        /// namespace given here. No parameter's XmlElementAttribute sets an ElementName, so each
        /// parameter's own name, with its exact casing, becomes its element name, and renaming a
        /// parameter changes what the server receives. Unqualified form means the child elements
        /// carry no namespace. The return attribute makes the reply's "return" element the source
        /// of the string result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesOpcoesSeguranca([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DetecPerdaGPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int BloqPerdaGPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int BloqPerdaBateria, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int BloqPerdaConsole, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int BloqPerdaRadio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int BloqParIrregular, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int BloqPartSuspeita, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ContOdomGPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertPortaIgOn, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int HabSensorBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int HabSensorPDir, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int HabSensorPEsq, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int HabSensorCarr, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SenhaPanico, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SenhaManob, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ProibicaoPDir, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ProibicaoCarona, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AtivInicMot, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int VelocMaxPerm, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TMaxParIrreg, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int HabSensorDesloc, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int HabCercasPatio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InterPosBloqPrin, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InterPosAutPrin, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int NumPosBloqPrin, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int NumPosAutPrin, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InterPosBloqAux, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int InterPosAutAux, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int NumPosBloqAux, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int NumPosAutAux, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DistanciaVisada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TempoVisada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ContraSenhaBloq, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // Invoke matches this array to the method's declared parameters by position,
            // serializes it, and blocks until the reply arrives. The 38 entries must stay in
            // exactly the order of the signature. For example, swapping InterPosBloqPrin and
            // InterPosAutPrin here would send each value under the other's element name, with no
            // error anywhere. The integers get no range or sign check, so any int, including zero
            // or a negative value, is sent as given. A server fault comes back as a SoapException
            // and a transport failure as a WebException, both thrown from this call.
            object[] results = this.Invoke("AtualizarConfiguracoesOpcoesSeguranca", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        DetecPerdaGPS,
                        BloqPerdaGPS,
                        BloqPerdaBateria,
                        BloqPerdaConsole,
                        BloqPerdaRadio,
                        BloqParIrregular,
                        BloqPartSuspeita,
                        ContOdomGPS,
                        AbertPortaIgOn,
                        HabSensorBau,
                        HabSensorPDir,
                        HabSensorPEsq,
                        HabSensorCarr,
                        SenhaPanico,
                        SenhaManob,
                        ProibicaoPDir,
                        ProibicaoCarona,
                        AtivInicMot,
                        VelocMaxPerm,
                        TMaxParIrreg,
                        HabSensorDesloc,
                        HabCercasPatio,
                        InterPosBloqPrin,
                        InterPosAutPrin,
                        NumPosBloqPrin,
                        NumPosAutPrin,
                        InterPosBloqAux,
                        InterPosAutAux,
                        NumPosBloqAux,
                        NumPosAutAux,
                        DistanciaVisada,
                        TempoVisada,
                        ContraSenhaBloq,
                        id_config});
            // Index 0 holds the deserialized "return" element, and with no out or ref parameters
            // nothing follows it. The serializer has already produced a string or null, so the
            // cast only narrows the static type; an absent return element gives null here rather
            // than an exception.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts the call with a null userState, so its completion event
        /// cannot be told apart from other null-state calls on the same proxy. It returns as soon
        /// as the request is queued, not when the request finishes.
        /// </summary>
        public void AtualizarConfiguracoesOpcoesSegurancaAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int DetecPerdaGPS, int BloqPerdaGPS, int BloqPerdaBateria, int BloqPerdaConsole, int BloqPerdaRadio, int BloqParIrregular, int BloqPartSuspeita, int ContOdomGPS, int AbertPortaIgOn, int HabSensorBau, int HabSensorPDir, int HabSensorPEsq, int HabSensorCarr, int SenhaPanico, int SenhaManob, int ProibicaoPDir, int ProibicaoCarona, int AtivInicMot, int VelocMaxPerm, int TMaxParIrreg, int HabSensorDesloc, int HabCercasPatio, int InterPosBloqPrin, int InterPosAutPrin, int NumPosBloqPrin, int NumPosAutPrin, int InterPosBloqAux, int InterPosAutAux, int NumPosBloqAux, int NumPosAutAux, int DistanciaVisada, int TempoVisada, int ContraSenhaBloq, int id_config) {
            // Forwards every argument unchanged and adds null as userState. The argument list must
            // follow the full overload's parameter order exactly: because nearly all of them are
            // int, a reordering still compiles but silently shifts values into the wrong settings.
            this.AtualizarConfiguracoesOpcoesSegurancaAsync(Usuario, Senha, IdTerminal, IDSequencia, DetecPerdaGPS, BloqPerdaGPS, BloqPerdaBateria, BloqPerdaConsole, BloqPerdaRadio, BloqParIrregular, BloqPartSuspeita, ContOdomGPS, AbertPortaIgOn, HabSensorBau, HabSensorPDir, HabSensorPEsq, HabSensorCarr, SenhaPanico, SenhaManob, ProibicaoPDir, ProibicaoCarona, AtivInicMot, VelocMaxPerm, TMaxParIrreg, HabSensorDesloc, HabCercasPatio, InterPosBloqPrin, InterPosAutPrin, NumPosBloqPrin, NumPosAutPrin, InterPosBloqAux, InterPosAutAux, NumPosBloqAux, NumPosAutAux, DistanciaVisada, TempoVisada, ContraSenhaBloq, id_config, null);
        }
        
        /// <summary>
        /// Starts the request without blocking; the result, any error and the cancelled flag arrive
        /// later through AtualizarConfiguracoesOpcoesSegurancaCompleted. userState comes back
        /// unchanged in the event args. That lets a caller with several outstanding calls on one
        /// proxy match each reply to its request, and it is also the key that
        /// HttpWebClientProtocol.CancelAsync takes.
        /// </summary>
        public void AtualizarConfiguracoesOpcoesSegurancaAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int DetecPerdaGPS, int BloqPerdaGPS, int BloqPerdaBateria, int BloqPerdaConsole, int BloqPerdaRadio, int BloqParIrregular, int BloqPartSuspeita, int ContOdomGPS, int AbertPortaIgOn, int HabSensorBau, int HabSensorPDir, int HabSensorPEsq, int HabSensorCarr, int SenhaPanico, int SenhaManob, int ProibicaoPDir, int ProibicaoCarona, int AtivInicMot, int VelocMaxPerm, int TMaxParIrreg, int HabSensorDesloc, int HabCercasPatio, int InterPosBloqPrin, int InterPosAutPrin, int NumPosBloqPrin, int NumPosAutPrin, int InterPosBloqAux, int InterPosAutAux, int NumPosBloqAux, int NumPosAutAux, int DistanciaVisada, int TempoVisada, int ContraSenhaBloq, int id_config, object userState) {
            // The callback delegate is built only on the first async call; every later call reuses
            // it from the field, so repeated calls do not allocate a new delegate.
            if ((this.AtualizarConfiguracoesOpcoesSegurancaOperationCompleted == null)) {
                // Binds the library's completion notice to the private handler below. InvokeAsync
                // posts that notice through the synchronization context that was current when the
                // call started, so in a UI application the handler runs on the thread that made
                // the call.
                this.AtualizarConfiguracoesOpcoesSegurancaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesOpcoesSegurancaOperationCompleted);
            }
            // Sends the same array, in the same order, as the blocking method, but InvokeAsync
            // queues it and returns at once. Faults and transport failures are not thrown here;
            // they end up in the Error property of the completion args.
            this.InvokeAsync("AtualizarConfiguracoesOpcoesSeguranca", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        DetecPerdaGPS,
                        BloqPerdaGPS,
                        BloqPerdaBateria,
                        BloqPerdaConsole,
                        BloqPerdaRadio,
                        BloqParIrregular,
                        BloqPartSuspeita,
                        ContOdomGPS,
                        AbertPortaIgOn,
                        HabSensorBau,
                        HabSensorPDir,
                        HabSensorPEsq,
                        HabSensorCarr,
                        SenhaPanico,
                        SenhaManob,
                        ProibicaoPDir,
                        ProibicaoCarona,
                        AtivInicMot,
                        VelocMaxPerm,
                        TMaxParIrreg,
                        HabSensorDesloc,
                        HabCercasPatio,
                        InterPosBloqPrin,
                        InterPosAutPrin,
                        NumPosBloqPrin,
                        NumPosAutPrin,
                        InterPosBloqAux,
                        InterPosAutAux,
                        NumPosBloqAux,
                        NumPosAutAux,
                        DistanciaVisada,
                        TempoVisada,
                        ContraSenhaBloq,
                        id_config}, this.AtualizarConfiguracoesOpcoesSegurancaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the async request completes. If nothing is attached to the Completed event,
        /// the result and any Error are dropped without notice, so a caller that needs failures
        /// reported must subscribe before calling the Async method.
        /// </summary>
        private void OnAtualizarConfiguracoesOpcoesSegurancaOperationCompleted(object arg) {
            // This null check stops an event with no subscribers from throwing
            // NullReferenceException inside the completion callback.
            if ((this.AtualizarConfiguracoesOpcoesSegurancaCompleted != null)) {
                // The state object that InvokeAsync hands back is an InvokeCompletedEventArgs;
                // this cast is the only place its Results, Error, Cancelled and UserState are
                // read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies all four values into this operation's own event args type, with the proxy
                // as sender. Results is passed on exactly as received, even when Error is set or
                // the call was cancelled, so a handler should check Error and Cancelled before
                // using the result.
                this.AtualizarConfiguracoesOpcoesSegurancaCompleted(this, new AtualizarConfiguracoesOpcoesSegurancaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wire settings as the security options call: an empty SOAPAction, a literal
        /// wrapped body, and unqualified child elements named exactly after each parameter. The
        /// exact names matter here because of mixed casing, such as sensor4 next to Sensor1,
        /// Sensor2 and Sensor3, or csd_BT1 next to BT1. The element names follow these spellings as
        /// written, so they must not be normalized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://microsoft.com/webservices/", ResponseNamespace="http://microsoft.com/webservices/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtualizarConfiguracoesExcecao([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Usuario, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Senha, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IdTerminal, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int IDSequencia, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ParadaNaoPerm, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PerdaConsole, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PerdaBateria, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ArrombBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TManobraExcedido, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int DManobraExcedida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int TOutBau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PerdaGPS, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertNaoAutPorta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertNaoAutCarreta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SaidaAreaManobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertPortaDireita, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int AbertPortaEsq, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PerdaRadio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int GPSInop, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int PartSus, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int StatusComunic, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_parada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_term, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_bat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_pesq, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_abau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_tmanobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_dmanobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_tbau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_pgps, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_ign, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_carr, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_smanobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_pdir, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_radio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_partida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_igps, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_stscom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_parada, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_term, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_bat, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_pesq, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_abau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_tmanobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_dmanobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_tbau, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_pgps, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_ign, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_carr, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_smanobra, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_pdir, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_radio, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_partida, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_igps, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_stscom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Temperatura, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_temper, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_temper, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Umidade, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_umidade, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_umidade, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Sensor1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Sensor2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Sensor3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_sensor1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_sensor2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_sensor3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_sensor1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_sensor2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_sensor3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int sensor4, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_sensor4, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_sensor4, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int BT1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int csd_BT1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ip_BT1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int id_config) {
            // The 77 values go out in signature order, and the trailing groups do not share one
            // pattern. Temperatura and Umidade are each followed by their ip_ value and then their
            // csd_ value. The Sensor1 to Sensor3 block lists the three sensors, then their csd_
            // values, then their ip_ values. sensor4 is followed by ip_ then csd_, but BT1 by csd_
            // then ip_. Any edit to this array must mirror the parameter list item by item,
            // because a mismatch still compiles and sends values under the wrong names.
            object[] results = this.Invoke("AtualizarConfiguracoesExcecao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        ParadaNaoPerm,
                        PerdaConsole,
                        PerdaBateria,
                        ArrombBau,
                        TManobraExcedido,
                        DManobraExcedida,
                        TOutBau,
                        PerdaGPS,
                        AbertNaoAutPorta,
                        AbertNaoAutCarreta,
                        SaidaAreaManobra,
                        AbertPortaDireita,
                        AbertPortaEsq,
                        PerdaRadio,
                        GPSInop,
                        PartSus,
                        StatusComunic,
                        csd_parada,
                        csd_term,
                        csd_bat,
                        csd_pesq,
                        csd_abau,
                        csd_tmanobra,
                        csd_dmanobra,
                        csd_tbau,
                        csd_pgps,
                        csd_ign,
                        csd_carr,
                        csd_smanobra,
                        csd_pdir,
                        csd_radio,
                        csd_partida,
                        csd_igps,
                        csd_stscom,
                        ip_parada,
                        ip_term,
                        ip_bat,
                        ip_pesq,
                        ip_abau,
                        ip_tmanobra,
                        ip_dmanobra,
                        ip_tbau,
                        ip_pgps,
                        ip_ign,
                        ip_carr,
                        ip_smanobra,
                        ip_pdir,
                        ip_radio,
                        ip_partida,
                        ip_igps,
                        ip_stscom,
                        Temperatura,
                        ip_temper,
                        csd_temper,
                        Umidade,
                        ip_umidade,
                        csd_umidade,
                        Sensor1,
                        Sensor2,
                        Sensor3,
                        csd_sensor1,
                        csd_sensor2,
                        csd_sensor3,
                        ip_sensor1,
                        ip_sensor2,
                        ip_sensor3,
                        sensor4,
                        ip_sensor4,
                        csd_sensor4,
                        BT1,
                        csd_BT1,
                        ip_BT1,
                        id_config});
            // Index 0 is the "return" element deserialized as a string. As in the other blocking
            // call, a server fault throws from Invoke before this line is reached.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload: it queues the exception-settings request and returns at once,
        /// so completion is visible only through AtualizarConfiguracoesExcecaoCompleted.
        /// </summary>
        public void AtualizarConfiguracoesExcecaoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int ParadaNaoPerm, int PerdaConsole, int PerdaBateria, int ArrombBau, int TManobraExcedido, int DManobraExcedida, int TOutBau, int PerdaGPS, int AbertNaoAutPorta, int AbertNaoAutCarreta, int SaidaAreaManobra, int AbertPortaDireita, int AbertPortaEsq, int PerdaRadio, int GPSInop, int PartSus, int StatusComunic, int csd_parada, int csd_term, int csd_bat, int csd_pesq, int csd_abau, int csd_tmanobra, int csd_dmanobra, int csd_tbau, int csd_pgps, int csd_ign, int csd_carr, int csd_smanobra, int csd_pdir, int csd_radio, int csd_partida, int csd_igps, int csd_stscom, int ip_parada, int ip_term, int ip_bat, int ip_pesq, int ip_abau, int ip_tmanobra, int ip_dmanobra, int ip_tbau, int ip_pgps, int ip_ign, int ip_carr, int ip_smanobra, int ip_pdir, int ip_radio, int ip_partida, int ip_igps, int ip_stscom, int Temperatura, int ip_temper, int csd_temper, int Umidade, int ip_umidade, int csd_umidade, int Sensor1, int Sensor2, int Sensor3, int csd_sensor1, int csd_sensor2, int csd_sensor3, int ip_sensor1, int ip_sensor2, int ip_sensor3, int sensor4, int ip_sensor4, int csd_sensor4, int BT1, int csd_BT1, int ip_BT1, int id_config) {
            // Passes all 77 arguments straight through and appends null. Keeping this list in
            // parameter order is the only guard against values shifting between the many
            // same-typed int parameters.
            this.AtualizarConfiguracoesExcecaoAsync(Usuario, Senha, IdTerminal, IDSequencia, ParadaNaoPerm, PerdaConsole, PerdaBateria, ArrombBau, TManobraExcedido, DManobraExcedida, TOutBau, PerdaGPS, AbertNaoAutPorta, AbertNaoAutCarreta, SaidaAreaManobra, AbertPortaDireita, AbertPortaEsq, PerdaRadio, GPSInop, PartSus, StatusComunic, csd_parada, csd_term, csd_bat, csd_pesq, csd_abau, csd_tmanobra, csd_dmanobra, csd_tbau, csd_pgps, csd_ign, csd_carr, csd_smanobra, csd_pdir, csd_radio, csd_partida, csd_igps, csd_stscom, ip_parada, ip_term, ip_bat, ip_pesq, ip_abau, ip_tmanobra, ip_dmanobra, ip_tbau, ip_pgps, ip_ign, ip_carr, ip_smanobra, ip_pdir, ip_radio, ip_partida, ip_igps, ip_stscom, Temperatura, ip_temper, csd_temper, Umidade, ip_umidade, csd_umidade, Sensor1, Sensor2, Sensor3, csd_sensor1, csd_sensor2, csd_sensor3, ip_sensor1, ip_sensor2, ip_sensor3, sensor4, ip_sensor4, csd_sensor4, BT1, csd_BT1, ip_BT1, id_config, null);
        }
        
        /// <summary>
        /// Full async overload. It follows the same pattern as the security options call but has
        /// its own callback field, handler and event, so each operation's completions reach only
        /// that operation's subscribers. userState is carried through to the event args unchanged.
        /// </summary>
        public void AtualizarConfiguracoesExcecaoAsync(string Usuario, string Senha, int IdTerminal, int IDSequencia, int ParadaNaoPerm, int PerdaConsole, int PerdaBateria, int ArrombBau, int TManobraExcedido, int DManobraExcedida, int TOutBau, int PerdaGPS, int AbertNaoAutPorta, int AbertNaoAutCarreta, int SaidaAreaManobra, int AbertPortaDireita, int AbertPortaEsq, int PerdaRadio, int GPSInop, int PartSus, int StatusComunic, int csd_parada, int csd_term, int csd_bat, int csd_pesq, int csd_abau, int csd_tmanobra, int csd_dmanobra, int csd_tbau, int csd_pgps, int csd_ign, int csd_carr, int csd_smanobra, int csd_pdir, int csd_radio, int csd_partida, int csd_igps, int csd_stscom, int ip_parada, int ip_term, int ip_bat, int ip_pesq, int ip_abau, int ip_tmanobra, int ip_dmanobra, int ip_tbau, int ip_pgps, int ip_ign, int ip_carr, int ip_smanobra, int ip_pdir, int ip_radio, int ip_partida, int ip_igps, int ip_stscom, int Temperatura, int ip_temper, int csd_temper, int Umidade, int ip_umidade, int csd_umidade, int Sensor1, int Sensor2, int Sensor3, int csd_sensor1, int csd_sensor2, int csd_sensor3, int ip_sensor1, int ip_sensor2, int ip_sensor3, int sensor4, int ip_sensor4, int csd_sensor4, int BT1, int csd_BT1, int ip_BT1, int id_config, object userState) {
            // Creates the shared callback lazily, once; later calls reuse the cached delegate.
            if ((this.AtualizarConfiguracoesExcecaoOperationCompleted == null)) {
                // Points the callback at this operation's own handler. Pointing it at the other
                // operation's handler would raise the wrong event and hand it this operation's
                // results.
                this.AtualizarConfiguracoesExcecaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAtualizarConfiguracoesExcecaoOperationCompleted);
            }
            // Sends the same ordered array as the blocking call. Errors are delivered in the
            // completion args instead of being thrown here.
            this.InvokeAsync("AtualizarConfiguracoesExcecao", new object[] {
                        Usuario,
                        Senha,
                        IdTerminal,
                        IDSequencia,
                        ParadaNaoPerm,
                        PerdaConsole,
                        PerdaBateria,
                        ArrombBau,
                        TManobraExcedido,
                        DManobraExcedida,
                        TOutBau,
                        PerdaGPS,
                        AbertNaoAutPorta,
                        AbertNaoAutCarreta,
                        SaidaAreaManobra,
                        AbertPortaDireita,
                        AbertPortaEsq,
                        PerdaRadio,
                        GPSInop,
                        PartSus,
                        StatusComunic,
                        csd_parada,
                        csd_term,
                        csd_bat,
                        csd_pesq,
                        csd_abau,
                        csd_tmanobra,
                        csd_dmanobra,
                        csd_tbau,
                        csd_pgps,
                        csd_ign,
                        csd_carr,
                        csd_smanobra,
                        csd_pdir,
                        csd_radio,
                        csd_partida,
                        csd_igps,
                        csd_stscom,
                        ip_parada,
                        ip_term,
                        ip_bat,
                        ip_pesq,
                        ip_abau,
                        ip_tmanobra,
                        ip_dmanobra,
                        ip_tbau,
                        ip_pgps,
                        ip_ign,
                        ip_carr,
                        ip_smanobra,
                        ip_pdir,
                        ip_radio,
                        ip_partida,
                        ip_igps,
                        ip_stscom,
                        Temperatura,
                        ip_temper,
                        csd_temper,
                        Umidade,
                        ip_umidade,
                        csd_umidade,
                        Sensor1,
                        Sensor2,
                        Sensor3,
                        csd_sensor1,
                        csd_sensor2,
                        csd_sensor3,
                        ip_sensor1,
                        ip_sensor2,
                        ip_sensor3,
                        sensor4,
                        ip_sensor4,
                        csd_sensor4,
                        BT1,
                        csd_BT1,
                        ip_BT1,
                        id_config}, this.AtualizarConfiguracoesExcecaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the exception-settings call. With no subscriber, the outcome,
        /// including any error, is discarded.
        /// </summary>
        private void OnAtualizarConfiguracoesExcecaoOperationCompleted(object arg) {
            // This null check keeps an event with no subscribers from throwing inside the
            // library's callback.
            if ((this.AtualizarConfiguracoesExcecaoCompleted != null)) {
                // Unwraps the library's untyped state into the results array, error, cancelled
                // flag and userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender. Results is forwarded even
                // after an error or a cancel, so handlers need to check Error and Cancelled first.
                this.AtualizarConfiguracoesExcecaoCompleted(this, new AtualizarConfiguracoesExcecaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
