// Stand-in for the phone and Xamarin.Forms' Android platform, neither of which runs here: it gives
// Forms the platform services that the pages ask for, starts the real App, prints the page on
// screen as text and hands each typed line to it, as a tap, a press, typing or the back key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using AutorizaUTIMovel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    public class Phone : IPlatformServices, ISystemResourcesProvider
    {
        private readonly TextWriter screen;
        private Page shown;
        public App App { get; }

        public Phone(int seq_cliente, TextWriter screen)
        {
            this.screen = screen;
            Device.PlatformServices = this;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(this);
            // Xamarin.Forms on Android shows a dialog and completes the alert only when the user
            // taps a button; here the message is printed and the alert is answered true at once,
            // as if accept were tapped, and an alert from a page whose Parent is not MainPage is
            // never answered.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                if (page.Parent != App.MainPage)
                    return;
                screen.WriteLine("Alerta: " + alert.Message);
                alert.SetResult(true);
            });
            App = new App(seq_cliente);
            Show();
        }

        public static void Main(string[] args)
        {
            var phone = new Phone(int.Parse(args[0]), Console.Out);
            while (phone.Handle(Console.ReadLine())) { }
        }

        /// <summary>
        /// A row's number taps that row, a button's text presses it, "voltar" presses back and other
        /// text is typed into the page's editable field. False when the app has ended.
        /// </summary>
        public bool Handle(string line)
        {
            if (string.IsNullOrEmpty(line))
                return false;
            var views = Descendants(shown).ToList();
            var list = views.OfType<ListView>().FirstOrDefault();
            var button = views.OfType<Button>().FirstOrDefault(b => b.Text == line);
            if (line == "voltar")
            {
                if (!App.MainPage.SendBackButtonPressed())
                    return false;
            }
            else if (list != null && int.TryParse(line, out int row) && row >= 1 && row <= list.ItemsSource.Cast<object>().Count())
                list.NotifyRowTapped(row - 1, null);
            else if (button != null)
                ((IButtonController)button).SendClicked();
            else
                views.OfType<Editor>().FirstOrDefault(e => e.IsEnabled)?.SetValue(Editor.TextProperty, line);
            Show();
            return true;
        }

        private void Show()
        {
            var page = ((NavigationPage)App.MainPage).CurrentPage;
            if (page == shown)
                return;
            ((IPageController)shown)?.SendDisappearing();
            shown = page;
            page.IsPlatformEnabled = true;
            ((IPageController)page).SendAppearing();
            screen.WriteLine("---- " + page.GetType().Name);
            Print(page);
        }

        private void Print(Element element)
        {
            switch (element)
            {
                case ListView list:
                    int row = 0;
                    foreach (var item in list.ItemsSource)
                        screen.WriteLine(++row + ". " + item);
                    return;
                case Label label:
                    screen.Write(label.Text + ": ");
                    break;
                case Editor editor:
                    screen.WriteLine(editor.Text);
                    break;
                case Button button:
                    screen.WriteLine("[" + button.Text + "]");
                    break;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Print(child);
        }

        private static IEnumerable<Element> Descendants(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Descendants));

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// Runs the action at once on the calling thread, unlike Android, which posts it to the UI
        /// thread to run later.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        /// <summary>
        /// Every named size is 14 here, whereas Android gives a different size for each NamedSize.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
    }
}
