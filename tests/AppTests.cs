/*
 * Runs the app in the Phone host as reviewer 7 and checks it through the text the host prints and
 * the page on top of the navigation stack. xUnit builds a new instance for each test, so each test
 * starts with a fresh Phone on the patient list. The tests still share the service's state, so a
 * patient decided in one test is gone for every later one.
 */
using System.IO;
using System.Linq;
using AndroidHost;
using AutorizaUTIMovel.Droid.br.mitaren.srvaplic2;
using Xamarin.Forms;
using Xunit;

namespace AutorizaUTIMovel.Tests
{
    /// <summary>
    /// Drives the app as the phone would, against the stand-in web service that ./run test starts.
    /// A test that decides a guia uses a patient that no other test needs.
    /// </summary>
    public class AppTests
    {
        private readonly StringWriter screen = new StringWriter();
        private readonly Phone phone;

        public AppTests()
        {
            phone = new Phone(7, screen);
        }

        private Page CurrentPage => ((NavigationPage)phone.App.MainPage).CurrentPage;

        /// <summary>
        /// Valid only while the patient list is on top, since it casts the current page's Content
        /// to the ListView.
        /// </summary>
        private string[] Rows => ((ListView)((ContentPage)CurrentPage).Content).ItemsSource.Cast<string>().ToArray();

        private string Type(params string[] lines)
        {
            // Clearing first leaves only what these lines made the host print, such as the alert
            // from a single button press.
            screen.GetStringBuilder().Clear();
            foreach (var line in lines)
                Assert.True(phone.Handle(line));
            return screen.ToString();
        }

        /// <summary>
        /// Types the 1-based number of the row that holds " - nroProntuario - "; for example, the
        /// row at index 0 sends "1". With no match, FindIndex gives -1, which becomes "0", a number
        /// no row accepts.
        /// </summary>
        private string Tap(int nroProntuario) =>
            Type((System.Array.FindIndex(Rows, row => row.Contains(" - " + nroProntuario + " - ")) + 1).ToString());

        private void DecidedByAnotherReviewer()
        {
            // Decides the open guia straight through the web service as another reviewer, 8, so
            // the app's next button press finds it already decided.
            var guia = ((ValidaUTI)CurrentPage).GuiaUTI;
            Assert.True(new AutorizaUTIMovelService().DefereIndefere(guia.seqAtendimentoGuia, guia.seqInternacaoGuia, 8, null, "D"));
        }

        [Fact]
        public void ListShowsTheWaitingPatients()
        {
            // The rows must match the service's list in the same order and in the same "Tipo -
            // NroProntuario - NomPessoa" form.
            var waiting = new AutorizaUTIMovelService().Pacientes().Select(p => p.Tipo + " - " + p.NroProntuario + " - " + p.NomPessoa);
            Assert.Equal(waiting, Rows);
            Assert.Contains("Adulto - 1001 - Maria Aparecida Souza", Rows);
        }

        [Fact]
        public void TappingARowOpensItsGuia()
        {
            var list = (ListPacientes)CurrentPage;
            // A tap that carries no item, null with index -1, must not open a page.
            list.Handle_ItemTapped(list.Content, new ItemTappedEventArgs(null, null, -1));
            Assert.Same(list, CurrentPage);

            var shown = Tap(1001);
            Assert.Contains("Autorização: 8801\n", shown);
            Assert.Contains("Nome: Maria Aparecida Souza\n", shown);
            Assert.Contains("Prestadora: 301 - Hospital Santa Clara\n", shown);
            Assert.Contains("CID: J18.9\n", shown);

            // Back returns to the list so that a second patient can be tapped.
            Type("voltar");
            Assert.Contains("Autorização: 5102\n", Tap(1002));
        }

        [Fact]
        public void DeferirApprovesAndTheListLosesThePatient()
        {
            Tap(1003);
            // Types the note into the editor first, then presses Deferir.
            Assert.Contains("Alerta: Deferido com Sucesso", Type("vaga liberada", "Deferir"));
            Assert.IsType<ListPacientes>(CurrentPage);
            Assert.DoesNotContain(Rows, row => row.Contains(" - 1003 - "));
        }

        [Fact]
        public void IndeferirDeniesAndTheListLosesThePatient()
        {
            Tap(1004);
            Assert.Contains("Alerta: Indeferido com Sucesso", Type("Indeferir"));
            Assert.IsType<ListPacientes>(CurrentPage);
            Assert.DoesNotContain(Rows, row => row.Contains(" - 1004 - "));
        }

        [Fact]
        public void DecidingAGuiaAlreadyDecidedAlertsAnErrorAndStaysOpen()
        {
            Tap(1005);
            // Because the guia is already decided, the app must alert an error and keep the guia
            // page open.
            DecidedByAnotherReviewer();
            Assert.Contains("Alerta: Erro ao Deferir", Type("Deferir"));
            Assert.IsType<ValidaUTI>(CurrentPage);
            Type("voltar");

            Tap(1006);
            DecidedByAnotherReviewer();
            Assert.Contains("Alerta: Erro ao Indeferir", Type("Indeferir"));
            Assert.IsType<ValidaUTI>(CurrentPage);
        }
    }
}
