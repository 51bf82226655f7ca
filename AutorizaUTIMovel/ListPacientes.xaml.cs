/*
 * Fetches patients from a web service and lists each as a "Tipo - NroProntuario - NomPessoa"
 * string; tapping one opens a ValidaUTI page with that string and the client sequence. The
 * constructor, OnAppearing and OnBackButtonPressed rebuild the list the same way, each replacing
 * Items and rebinding MyListView.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;

namespace AutorizaUTIMovel
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListPacientes : ContentPage
	{
        /// <summary>
        /// Set once by the constructor and passed unchanged to every ValidaUTI page opened from a
        /// tap.
        /// </summary>
        int seq_Cliente;
        public ObservableCollection<string> Items { get; set; }

        public ListPacientes (int seq_cliente)
		{
            seq_Cliente = seq_cliente;
            // Must run before MyListView is used at the end of the constructor.
            InitializeComponent ();

            Droid.br.mitaren.srvaplic2.AutorizaUTIMovelService bd = new Droid.br.mitaren.srvaplic2.AutorizaUTIMovelService();
            Items = new ObservableCollection<string>();

            foreach (DAOAutorizaUTIMovel.ListaPacientes pacients in bd.Pacientes())
            {
                // Example: Tipo "A", NroProntuario 123 and NomPessoa "X" give "A - 123 - X", the
                // same string ValidaUTI receives on tap.
                Items.Add(pacients.Tipo + " - " + pacients.NroProntuario.ToString() + " - " + pacients.NomPessoa);
            }

            MyListView.ItemsSource = Items;

        }

        protected void OnStart()
        {
        }

        public async void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Don't do anything if we just de-selected the row
            if (e.Item == null)
                return;

            await Navigation.PushAsync(new ValidaUTI(e.Item.ToString(), seq_Cliente));
            // Don't retain selection
            ((ListView)sender).SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Droid.br.mitaren.srvaplic2.AutorizaUTIMovelService bd = new Droid.br.mitaren.srvaplic2.AutorizaUTIMovelService();
            // A new collection replaces the old one, so ItemsSource has to be assigned again
            // below.
            Items = new ObservableCollection<string>();

            foreach (DAOAutorizaUTIMovel.ListaPacientes pacients in bd.Pacientes())
            {
                Items.Add(pacients.Tipo + " - " + pacients.NroProntuario.ToString() + " - " + pacients.NomPessoa);
            }

            MyListView.ItemsSource = Items;
        }

        protected override bool OnBackButtonPressed()
        {
            // The base result is returned unchanged, so the reload does not affect whether the
            // back press is handled.
            bool stts = base.OnBackButtonPressed();


            Droid.br.mitaren.srvaplic2.AutorizaUTIMovelService bd = new Droid.br.mitaren.srvaplic2.AutorizaUTIMovelService();
            Items = new ObservableCollection<string>();

            foreach (DAOAutorizaUTIMovel.ListaPacientes pacients in bd.Pacientes())
            {
                Items.Add(pacients.Tipo + " - " + pacients.NroProntuario.ToString() + " - " + pacients.NomPessoa);
            }

            MyListView.ItemsSource = Items;


            return stts;
        }


    }
}
