// Stand-in for the AutorizaUTIMovelService SOAP web service on srvaplic2.mitaren.br, which can't
// be had here. Its patients and guias come from pacientes.json beside it and are kept in memory,
// so decisions last until it stops. Start: dotnet run -- --urls http://127.0.0.1:5080
using System.ServiceModel;
using System.Text.Json;
using DAOAutorizaUTIMovel;
using SoapCore;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new AutorizaUTIMovelService(Path.Combine(AppContext.BaseDirectory, "pacientes.json")));
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<AutorizaUTIMovelService>("/AutorizaUTIMovelService.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

/// <summary>A patient waiting for a decision, with the guia that asks for the UTI.</summary>
public class PacientePendente
{
    public string Tipo { get; set; }
    public GuiaAutorizaMovel Guia { get; set; }

    public string Linha => Tipo + " - " + Guia.nroProntuario + " - " + Guia.nomPaciente;
}

[ServiceContract(Namespace = "http://tempuri.org/")]
public class AutorizaUTIMovelService
{
    private readonly List<PacientePendente> pendentes;

    public AutorizaUTIMovelService(string arquivo)
    {
        pendentes = JsonSerializer.Deserialize<List<PacientePendente>>(File.ReadAllText(arquivo));
    }

    [OperationContract]
    public ListaPacientes[] Pacientes()
    {
        lock (pendentes)
            return pendentes.Select(p => new ListaPacientes { Tipo = p.Tipo, NroProntuario = p.Guia.nroProntuario, NomPessoa = p.Guia.nomPaciente }).ToArray();
    }

    /// <summary>infoPaciente is the row text that the app shows: "Tipo - NroProntuario - NomPessoa".</summary>
    [OperationContract]
    public GuiaAutorizaMovel GuiaAutorizaMovel(string infoPaciente)
    {
        lock (pendentes)
            return pendentes.FirstOrDefault(p => p.Linha == infoPaciente)?.Guia;
    }

    /// <summary>tipo "D" approves (defere) and "I" denies (indefere) a waiting guia.</summary>
    [OperationContract]
    public bool DefereIndefere(int seqAtendimento, int seqInternacao, int seqCliente, string observacao, string tipo)
    {
        lock (pendentes)
        {
            var pendente = pendentes.FirstOrDefault(p => p.Guia.seqAtendimentoGuia == seqAtendimento && p.Guia.seqInternacaoGuia == seqInternacao);
            if (pendente == null || (tipo != "D" && tipo != "I"))
                return false;
            pendentes.Remove(pendente);
        }
        Console.WriteLine($"DefereIndefere: seqAtendimento {seqAtendimento}, seqInternacao {seqInternacao}, tipo {tipo}, seqCliente {seqCliente}, observacao {observacao}");
        return true;
    }
}
