/*
 * Declares completion events for a set of SOAP operations on a web-service client proxy, and
 * implements the AlterarNivel operation both synchronously and asynchronously. The synchronous
 * call sends six strings through Invoke and returns the first result as a Resposta. The
 * asynchronous path sends the same values through InvokeAsync with a callback that is created on
 * first use. When the call finishes, that callback unwraps the framework's
 * InvokeCompletedEventArgs and raises AlterarNivelCompleted for any subscribers. Warning 1591,
 * about missing XML documentation on public members, is suppressed until the end of the file.
 */
#pragma warning disable 1591

namespace DraroTia.GartanorWebRef {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event AlterarDistritoCompletedEventHandler AlterarDistritoCompleted;
        
        /// <remarks/>
        public event EliminarDistritoCompletedEventHandler EliminarDistritoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmOrganismoCompletedEventHandler SeleccionarUmOrganismoCompleted;
        
        /// <remarks/>
        public event InserirOrganismoCompletedEventHandler InserirOrganismoCompleted;
        
        /// <remarks/>
        public event AlterarOrganismoCompletedEventHandler AlterarOrganismoCompleted;
        
        /// <remarks/>
        public event EliminarOrganismoCompletedEventHandler EliminarOrganismoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmEscalaoCompletedEventHandler SeleccionarUmEscalaoCompleted;
        
        /// <remarks/>
        public event InserirEscalaoCompletedEventHandler InserirEscalaoCompleted;
        
        /// <remarks/>
        public event AlterarEscalaoCompletedEventHandler AlterarEscalaoCompleted;
        
        /// <remarks/>
        public event EliminarEscalaoCompletedEventHandler EliminarEscalaoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmTrabalhadorCompletedEventHandler SeleccionarUmTrabalhadorCompleted;
        
        /// <remarks/>
        public event InserirTrabalhadorCompletedEventHandler InserirTrabalhadorCompleted;
        
        /// <remarks/>
        public event AlterarTrabalhadorCompletedEventHandler AlterarTrabalhadorCompleted;
        
        /// <remarks/>
        public event EliminarTrabalhadorCompletedEventHandler EliminarTrabalhadorCompleted;
        
        /// <remarks/>
        public event SeleccionarUmNivelHabilitacionalCompletedEventHandler SeleccionarUmNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event InserirNivelHabilitacionalCompletedEventHandler InserirNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event AlterarNivelHabilitacionalCompletedEventHandler AlterarNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event EliminarNivelHabilitacionalCompletedEventHandler EliminarNivelHabilitacionalCompleted;
        
        /// <remarks/>
        public event SeleccionarUmIndiceDoCargoCompletedEventHandler SeleccionarUmIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event InserirIndiceDoCargoCompletedEventHandler InserirIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event AlterarIndiceDoCargoCompletedEventHandler AlterarIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event EliminarIndiceDoCargoCompletedEventHandler EliminarIndiceDoCargoCompleted;
        
        /// <remarks/>
        public event SeleccionarUmNivelCompletedEventHandler SeleccionarUmNivelCompleted;
        
        /// <remarks/>
        public event InserirNivelCompletedEventHandler InserirNivelCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlterarNivel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Resposta AlterarNivel(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Codigo, string Nivel) {
            // Invoke matches the array to this method's declared parameters by position, so the
            // element order must follow the signature or values would be serialized under the
            // wrong element names.
            object[] results = this.Invoke("AlterarNivel", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Codigo,
                        Nivel});
            // The response's first element is cast to Resposta; a result of another type throws
            // InvalidCastException, while service faults are thrown by Invoke before this line is
            // reached.
            return ((Resposta)(results[0]));
        }
        
        /// <remarks/>
        public void AlterarNivelAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Codigo, string Nivel) {
            // Passes a null userState, so completion handlers see null as UserState and cannot
            // tell overlapping calls apart by state.
            this.AlterarNivelAsync(utilizador, perfilUtilizador, overrideCampos, chavePrimaria, Codigo, Nivel, null);
        }
        
        /// <remarks/>
        public void AlterarNivelAsync(string utilizador, string perfilUtilizador, string overrideCampos, string chavePrimaria, string Codigo, string Nivel, object userState) {
            // Creating the delegate only when the field is null means later asynchronous calls
            // reuse the same callback instance instead of allocating a new one each time.
            if ((this.AlterarNivelOperationCompleted == null)) {
                this.AlterarNivelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarNivelOperationCompleted);
            }
            // InvokeAsync returns at once; the result arrives later through the callback, and
            // userState travels with it so the handler can identify which call finished.
            this.InvokeAsync("AlterarNivel", new object[] {
                        utilizador,
                        perfilUtilizador,
                        overrideCampos,
                        chavePrimaria,
                        Codigo,
                        Nivel}, this.AlterarNivelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes, turning the framework's generic completion
        /// data into the typed AlterarNivelCompleted event.
        /// </summary>
        private void OnAlterarNivelOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped silently and the response is never
            // read.
            if ((this.AlterarNivelCompleted != null)) {
                // The cast relies on InvokeAsync always supplying an InvokeCompletedEventArgs as
                // the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are all handed to the typed arguments,
                // so a failed call reaches subscribers through Error rather than as an exception
                // thrown here.
                this.AlterarNivelCompleted(this, new AlterarNivelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
