/*
 * Calls the AutorizaUTIMovelService SOAP web service. Each public method sends its arguments
 * through SoapHttpClientProtocol.Invoke, under the SOAP action named in its attribute, and casts
 * the first returned object to its own result type. The constructor picks the server address once
 * for each instance.
 */
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using DAOAutorizaUTIMovel;

namespace AutorizaUTIMovel.Droid.br.mitaren.srvaplic2
{
    /// <summary>
    /// Web Reference proxy of the AutorizaUTIMovelService web service; it carries the DAO's data
    /// classes. The setting AUTORIZAUTIMOVEL_URL points it at another server.
    /// </summary>
    [WebServiceBinding(Name = "AutorizaUTIMovelServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class AutorizaUTIMovelService : SoapHttpClientProtocol
    {
        public AutorizaUTIMovelService()
        {
            // GetEnvironmentVariable gives null when the setting is absent, so ?? falls back to
            // the fixed address; the choice is made only when the proxy is created.
            Url = Environment.GetEnvironmentVariable("AUTORIZAUTIMOVEL_URL") ?? "http://srvaplic2.mitaren.br/AutorizaUTIMovelService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/Pacientes", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ListaPacientes[] Pacientes()
        {
            // Invoke returns the return value first and any out parameters after it, so [0] is the
            // method's result.
            return (ListaPacientes[])Invoke("Pacientes", new object[0])[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GuiaAutorizaMovel", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GuiaAutorizaMovel GuiaAutorizaMovel(string infoPaciente)
        {
            // Invoke matches the values in the array to the method's parameters by position, so
            // the order must follow the parameter list.
            return (GuiaAutorizaMovel)Invoke("GuiaAutorizaMovel", new object[] { infoPaciente })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/DefereIndefere", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DefereIndefere(int seqAtendimento, int seqInternacao, int seqCliente, string observacao, string tipo)
        {
            return (bool)Invoke("DefereIndefere", new object[] { seqAtendimento, seqInternacao, seqCliente, observacao, tipo })[0];
        }
    }
}
