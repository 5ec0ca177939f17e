using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;

// BelvaZo  Desktop
// A small Windows application whose only job is to open the Exam Engine product inside a
// native window. The product itself is the web application.
//
// Uses the Microsoft Edge WebView2 runtime. Without it the product opens in Edge, or failing
// that in the default browser, instead.
//
// The page can ask, by posting a WebMessage:
//   {"secure":true}   the window cannot be captured or recorded, until {"secure":false}
//   {"secure":false}
//   {"device":true}   answered with {"device":"<id>"}
// Every navigation lifts secure mode again.

static class Program
{
    public const string Url = "https://portal.example/open";
    public const string Version = "1.0.3";

    // the one WebView2 environment, shared by every window; set once before the first window opens
    public static CoreWebView2Environment Env;

    [STAThread]
    static void Main(string[] args)
    {
        // Only an argument starting with "http" replaces the built-in address; anything else is
        // ignored.
        string start = args.Length > 0 && args[0].StartsWith("http") ? args[0] : Url;

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        string runtime = null;
        try
        {
            runtime = CoreWebView2Environment.GetAvailableBrowserVersionString();
        }
        catch (Exception) // the WebView2 loader could not even be probed
        {
            runtime = null;
        }

        if (string.IsNullOrEmpty(runtime))
        {
            OpenElsewhere(start);
            return;
        }

        Application.Run(new AppWindow(start));
    }

    // No WebView2 runtime. A browser window with the app flag is the next best thing.
    static void OpenElsewhere(string start)
    {
        string edge = null;
        foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
        using (RegistryKey k = hive.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\msedge.exe"))
        {
            // the key's unnamed default value holds the executable's path
            string p = k == null ? null : k.GetValue(null) as string;
            // Both hives are checked in order, so when both hold a valid path the LocalMachine
            // entry wins.
            if (!string.IsNullOrEmpty(p) && File.Exists(p)) edge = p;
        }

        try
        {
            if (edge != null)
            {
                // The address is quoted so it reaches Edge as a single argument. With
                // UseShellExecute false, a full executable path is required.
                Process.Start(new ProcessStartInfo(edge, "--app=\"" + start + "\"") { UseShellExecute = false });
                return;
            }
        }
        catch (Exception) // Edge would not start; fall back to the default browser
        {
        }

        // Shell execution of the address opens it in whatever browser is the default.
        Process.Start(new ProcessStartInfo(start) { UseShellExecute = true });
    }
}

class AppWindow : Form
{
    public readonly WebView2 Web;
    readonly System.Threading.Tasks.TaskCompletionSource<bool> ready;

    // WDA_EXCLUDEFROMCAPTURE needs Windows 10 version 2004 or later; where it fails, WDA_MONITOR
    // blanks the window in captures instead.
    const uint WDA_NONE = 0x00;
    const uint WDA_MONITOR = 0x01;
    const uint WDA_EXCLUDEFROMCAPTURE = 0x11;

    [DllImport("user32.dll")]
    static extern bool SetWindowDisplayAffinity(IntPtr hWnd, uint affinity);

    // true once the view is configured, false when it could not start
    public Task<bool> Ready { get { return ready.Task; } }

    public AppWindow(string startUrl)
    {
        Text = "BelvaZo";

        try
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }
        catch (Exception) // no icon on this machine; the default one is fine
        {
        }

        Size = new Size(1280, 860);
        MinimumSize = new Size(420, 560);
        StartPosition = FormStartPosition.CenterScreen;

        Web = new WebView2 { Dock = DockStyle.Fill, DefaultBackgroundColor = Color.FromArgb(244, 245, 242) };
        Controls.Add(Web);

        ready = new System.Threading.Tasks.TaskCompletionSource<bool>();
        Load += async delegate { await Start(startUrl); };
    }

    async Task Start(string startUrl)
    {
        try
        {
            // The first window creates the environment and later windows reuse it, so all windows
            // share one user data folder under LocalApplicationData.
            if (Program.Env == null)
            {
                string dir = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Exam Engine", "WebView2");

                Program.Env = await CoreWebView2Environment.CreateAsync(null, dir);
            }

            await Web.EnsureCoreWebView2Async(Program.Env);
        }
        catch (Exception e)
        {
            MessageBox.Show(
                "The app could not start its window: " + e.Message,
                "BelvaZo");
            ready.TrySetResult(false);
            Close();
            return;
        }

        // Saying who this is lets the product detect that it runs inside the app.
        CoreWebView2 core = Web.CoreWebView2;
        // The marker is appended, so the page still sees the normal Edge user agent before it.
        core.Settings.UserAgent = core.Settings.UserAgent + " ExamEngineApp/" + Program.Version + " ExamEngineWindows";

        // The product uses its own keyboard shortcuts; take the developer tools and the status
        // bar away and leave the browser's other keys alone.
        core.Settings.AreDevToolsEnabled = false;
        core.Settings.IsStatusBarEnabled = false;
        core.Settings.AreBrowserAcceleratorKeysEnabled = true;

        core.DocumentTitleChanged += delegate
        {
            Text = string.IsNullOrEmpty(core.DocumentTitle) ? "BelvaZo" : core.DocumentTitle;
        };

        core.WebMessageReceived += OnMessage;

        // Popups open in a new window of this app.
        core.NewWindowRequested += OnNewWindow;
        // Any navigation, including a reload, clears secure mode, so each page has to ask for it
        // again.
        core.NavigationStarting += delegate
        {
            Protect(false);
        };

        // Ready is set after the settings and handlers are in place and before navigation, so a
        // child window gets a fully configured view.
        ready.TrySetResult(true);

        if (startUrl != null)
            core.Navigate(startUrl);
    }

    void OnMessage(object sender, CoreWebView2WebMessageReceivedEventArgs e)
    {
        string json;
        try
        {
            json = e.WebMessageAsJson;
        }
        catch (Exception) // message was not JSON
        {
            return;
        }

        // The page asks for this machine's identity; only the product's own origin is answered.
        if (json.Contains("\"device\":true") || json.Contains("\"device\": true"))
        {
            if (FromProduct(e.Source))
                Web.CoreWebView2.PostWebMessageAsJson("{\"device\":\"" + DeviceId() + "\"}");
            return;
        }

        bool on = json.Contains("\"secure\":true") || json.Contains("\"secure\": true");
        bool off = json.Contains("\"secure\":false") || json.Contains("\"secure\": false");
        // A message with neither flag is ignored. When both appear, "on" wins.
        if (!on && !off) return;

        Protect(on);
    }

    // Whether the page lives on the same scheme, host and port as the product's address.
    static bool FromProduct(string source)
    {
        Uri page;
        Uri home = new Uri(Program.Url);
        // SchemeAndServer includes the port, so the same host on another port does not match.
        return Uri.TryCreate(source, UriKind.Absolute, out page)
            && Uri.Compare(page, home, UriComponents.SchemeAndServer, UriFormat.Unescaped,
                StringComparison.OrdinalIgnoreCase) == 0;
    }

    // A stable, anonymous identifier for this machine, derived from its MachineGuid. Empty when
    // none can be read.
    static string DeviceId()
    {
        try
        {
            // MachineGuid, not a user profile, so every account on the machine gets the same id
            using (RegistryKey k = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
                .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
            {
                string guid = k == null ? null : k.GetValue("MachineGuid") as string;
                if (string.IsNullOrEmpty(guid)) return "";
                // The prefix keeps the id from equalling a hash of the bare MachineGuid. The
                // result is always 64 lowercase hex characters, since SHA-256 gives 32 bytes.
                using (SHA256 sha = SHA256.Create())
                    return BitConverter
                        .ToString(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes("examengine:" + guid)))
                        .Replace("-", "").ToLowerInvariant();
            }
        }
        catch (Exception)
        {
            return "";
        }
    }

    void Protect(bool on)
    {
        // Reading Handle would force the window to be created, so a request that arrives before
        // then is dropped.
        if (!IsHandleCreated) return;

        if (!on)
        {
            SetWindowDisplayAffinity(Handle, WDA_NONE);
            return;
        }

        // This returns false where WDA_EXCLUDEFROMCAPTURE is unsupported, and then WDA_MONITOR is
        // tried.
        if (!SetWindowDisplayAffinity(Handle, WDA_EXCLUDEFROMCAPTURE))
            SetWindowDisplayAffinity(Handle, WDA_MONITOR);
    }

    async void OnNewWindow(object sender, CoreWebView2NewWindowRequestedEventArgs e)
    {
        // The deferral holds the request open across the awaits, so the new window's CoreWebView2
        // exists before it is handed over; finally completes it even when creation throws.
        CoreWebView2Deferral d = e.GetDeferral();
        try
        {
            // A null start address keeps the child from navigating by itself; WebView2 loads the
            // popup's content into it once NewWindow is set.
            AppWindow child = new AppWindow(null);
            child.Show();
            // Ready gives true only after the child's Start has configured its CoreWebView2, so
            // NewWindow never receives null here; when the child could not start, the request is
            // left to WebView2.
            if (!await child.Ready) return;
            e.NewWindow = child.Web.CoreWebView2;
            e.Handled = true;
        }
        finally
        {
            d.Complete();
        }
    }
}
