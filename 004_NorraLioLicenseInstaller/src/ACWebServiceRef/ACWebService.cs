/*
 * Calls the service's GetKey operation over SOAP, passing five strings, and returns the reply
 * deserialized into RegKeyResponse; the endpoint comes from config when the proxy is constructed.
 */
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace NorraLio.LicenseInstaller.ACWebServiceRef
{
    /// <summary>
    /// The proxy of the licence web service (SOAP 1.1). Its address is the appSetting
    /// ACWebServiceUrl of the program's config.
    /// </summary>
    [WebServiceBinding(Name = "ACWebServiceSoap", Namespace = ServiceNamespace)]
    public class ACWebService : SoapHttpClientProtocol
    {
        private const string ServiceNamespace = "http://tempuri.org/";

        public ACWebService()
        {
            // Read once per proxy, so changing the appSetting later does not move an existing
            // proxy.
            Url = ConfigurationManager.AppSettings["ACWebServiceUrl"];
        }

        [SoapDocumentMethod(ServiceNamespace + "GetKey", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace)]
        public RegKeyResponse GetKey(string hardwareId, string firstName, string lastName, string email, string licenseType)
        {
            // Invoke returns the reply's out values with the method's result first; the argument
            // order must match the service's parameter order.
            return (RegKeyResponse)Invoke("GetKey", new object[] { hardwareId, firstName, lastName, email, licenseType })[0];
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class RegKeyResponse
    {
        public bool IsSuccessful { get; set; }
        public string RegKey { get; set; }
        public string Message { get; set; }
    }
}
