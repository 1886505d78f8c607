/*
 * Wraps one remote SOAP RPC operation that takes start and end values as strings and returns a
 * string, inheriting HTTP transport and serialization from SoapHttpClientProtocol; callers use the
 * blocking method or pair Begin and End calls on one instance.
 */
namespace PrimeNumber.com.peltavia.www {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IPrimeGeneratorbinding", Namespace="http://www.borland.com/soapServices/")]
    public class IPrimeGeneratorservice : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public IPrimeGeneratorservice() {
            // Sets the default endpoint; callers can reassign Url before invoking.
            this.Url = "http://www.peltavia.com/wsprimegenerator.exe/soap/IPrimeGenerator";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:UnitIPrimeGenerator-IPrimeGenerator#primegenerator", RequestNamespace="urn:UnitIPrimeGenerator-IPrimeGenerator", ResponseNamespace="urn:UnitIPrimeGenerator-IPrimeGenerator")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string primegenerator(string valstart, string valend) {
            // Arguments are sent by position, so their order must match the remote signature:
            // start first, then end.
            object[] results = this.Invoke("primegenerator", new object[] {
                        valstart,
                        valend});
            // The reply holds one value, the element named return, cast to string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginprimegenerator(string valstart, string valend, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("primegenerator", new object[] {
                        valstart,
                        valend}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by Beginprimegenerator to finish and raises any fault from
        /// that call as an exception.
        /// </summary>
        public string Endprimegenerator(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
