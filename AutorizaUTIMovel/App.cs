using Xamarin.Forms;

namespace AutorizaUTIMovel
{
    public class App : Application
    {
        /// <summary>
        /// seq_cliente is the reviewer's, handed in by whoever starts the app.
        /// </summary>
        public App(int seq_cliente)
        {
            MainPage = new NavigationPage(new ListPacientes(seq_cliente));
        }
    }
}
