/*
 * Shows one guide fetched from a service by the patient info string and lets the user approve or
 * reject it. The constructor saves the client sequence, builds the controls, loads the guide and
 * copies its fields into the named controls. Both event handlers reuse the stored guide and client
 * sequence, sending the same service call with a decision code and the typed observation. On
 * success the page pops itself; on failure it shows an error and stays.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AutorizaUTIMovel.Droid.br.mitaren.srvaplic2;
using AutorizaUTIMovel;
using DAOAutorizaUTIMovel;


namespace AutorizaUTIMovel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValidaUTI : ContentPage
    {
        private int seq_Cliente;
        public string InforPaciente { get; set; }
        public GuiaAutorizaMovel GuiaUTI { get; set; }

        public ValidaUTI(String infoPaciente, int seq_cliente)
        {
            seq_Cliente = seq_cliente;
            // Must run before the assignments below, since the named controls are created here and
            // would still be null otherwise.
            InitializeComponent();
            InforPaciente = infoPaciente;

            AutorizaUTIMovelService servico = new AutorizaUTIMovelService();
            // The result is kept in GuiaUTI because both handlers later read its sequence numbers
            // from it.
            GuiaUTI = servico.GuiaAutorizaMovel(InforPaciente);
            // The internment sequence wins when positive; for example, with seqInternacaoGuia 0
            // and seqAtendimentoGuia 512 the field shows "512".
            nroAutorizacao.Text = GuiaUTI.seqInternacaoGuia > 0 ? GuiaUTI.seqInternacaoGuia.ToString() : GuiaUTI.seqAtendimentoGuia.ToString();
            nroProntuario.Text = GuiaUTI.nroProntuario.ToString();
            nomPessoa.Text = GuiaUTI.nomPaciente;
            nroIdade.Text = GuiaUTI.nroIdade.ToString();
            nomMunicipio.Text = GuiaUTI.nomMunicipio;
            nroFAA.Text = GuiaUTI.nroFAA.ToString();
            nomPrestadora.Text = GuiaUTI.nroPrestadora + " - " + GuiaUTI.nomPrestadora;
            datPedido.Text = Convert.ToString(GuiaUTI.datPedidoUTI);
            desAnamnese.Text = GuiaUTI.Anamnese;
            desExameFisico.Text = GuiaUTI.examesFisicos;
            desExamesComplementares.Text = GuiaUTI.examesComplementares;
            desConduta.Text = GuiaUTI.conduta;
            desMotivoEncaminha.Text = GuiaUTI.MotivoEncaminhamento;
            desDiagnostico.Text = GuiaUTI.desDiagnostico;
            desCid.Text = GuiaUTI.desCid;
            nomResponsavel.Text = GuiaUTI.nomMedico;
            desEspecialidadeSolicitada.Text = GuiaUTI.desFinalizacao;
        }

        private async void Indeferir(object sender, EventArgs e)
        {
            AutorizaUTIMovelService servico = new AutorizaUTIMovelService();
            // "I" marks rejection; the boolean result alone decides which alert appears and
            // whether the page closes.
            var retorno = servico.DefereIndefere(GuiaUTI.seqAtendimentoGuia, GuiaUTI.seqInternacaoGuia, seq_Cliente, desObservacao.Text, "I");
            if (retorno)
            {
                DisplayAlert("", "Indeferido com Sucesso", "OK");
            }
            else
            {
                await DisplayAlert("", "Erro ao Indeferir", "OK");
                return;
            }
            // The page closes on success, without waiting for the alert to be dismissed; on an error
            // it stays open with the typed observation.
            Navigation.PopAsync();
        }

        private async void Deferir(object sender, EventArgs e)
        {
            AutorizaUTIMovelService servico = new AutorizaUTIMovelService();
            // Same call as the rejection handler, differing only in the "D" code.
            var retorno = servico.DefereIndefere(GuiaUTI.seqAtendimentoGuia, GuiaUTI.seqInternacaoGuia, seq_Cliente, desObservacao.Text, "D");

            if (retorno)
            {
                DisplayAlert("", "Deferido com Sucesso", "OK");
            }
            else
            {
                await DisplayAlert("", "Erro ao Deferir", "OK");
                return;
            }
            Navigation.PopAsync();
        }
    }
}
