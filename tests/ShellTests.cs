using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Shell;
using Evlaro.Application;
using Evlaro.Common.Attributes;
using Evlaro.Common.Options;
using Xunit;
using HelpResource = Evlaro.Common.Tuple<Evlaro.Application.HelpType, string>;

namespace App.Tests {
	/// <summary>
	/// Empty on purpose; only named by the attribute below for auto-locating.
	/// </summary>
	public sealed class TestSettings : ComponentSettings {
	}

	/// <summary>
	/// The attribute AutoLocateSettings looks up; a form without it throws on load.
	/// </summary>
	[SettingsLocation(typeof(TestSettings))]
	public class TrackedForm : SettingsForm {
		public int Saves;
		public TextBox Box = new TextBox();

		public TrackedForm() {
			Controls.Add(Box);
		}

		public ComponentSettings Located {
			get { return LocatedSettings; }
		}

		/// <summary>
		/// Counts before handing on, so tests see whether closing or a change saved state.
		/// </summary>
		protected override void SaveState() {
			Saves++;
			base.SaveState();
		}

		/// <summary>
		/// Runs the closing step directly and reports whether it was cancelled.
		/// </summary>
		public bool CloseBox() {
			CancelEventArgs e = new CancelEventArgs();
			OnClosing(e);
			return e.Cancel;
		}

		public void EndSession() {
			// Fed straight to WndProc so the form handles it as if the system had sent it.
			Message message = Message.Create(Handle, 0x0011, IntPtr.Zero, IntPtr.Zero);
			WndProc(ref message);
		}
	}

	public sealed class UnlocatedForm : SettingsForm {
		/// <summary>
		/// OnLoad is protected, so this exposes it to trigger the locate check.
		/// </summary>
		public void Load() {
			OnLoad(EventArgs.Empty);
		}
	}

	/// <summary>
	/// A licence provider that always verifies, used to turn the status to licensed.
	/// </summary>
	sealed class Licence : IBlockRegistry {
		public int NumberOfUsesBySystem { get { return 1; } }
		public int NumberOfUsesByUser { get { return 1; } }
		public bool VerifyLicense(bool perUser) { return true; }
	}

	/// <summary>
	/// Keeps ApplicationExiting in a field tests can read and set; nagging does nothing.
	/// </summary>
	sealed class UserInterface : IUserInterfaceServices {
		public bool Exiting;
		public bool ApplicationExiting { get { return Exiting; } set { Exiting = value; } }
		public void DoLicenseNaggingImmediate(bool modal) { }
	}

	public class ShellTests : IDisposable {
		readonly UserInterface ui = new UserInterface();

		/// <summary>
		/// Renewed for every test, since xUnit builds a new instance per test.
		/// </summary>
		public ShellTests() {
			PackageRegistry.Instance.Register(new ProductInformation("Demo", new List<HelpResource>()));
			PackageRegistry.Instance.Register<IBlockRegistry>(new LicenseServices());
			PackageRegistry.Instance.Register<IUserInterfaceServices>(ui);
		}

		public void Dispose() {
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
			// Clears the shared UI service so later tests don't see this instance.
			PackageRegistry.Instance.Register<IUserInterfaceServices>(null);
		}

		internal static T Shown<T>(T form) where T : Form {
			form.Show();
			// One pump so Load and the other show handlers have run before the asserts.
			Application.DoEvents();
			return form;
		}

		internal static T Find<T>(Control parent, string name) where T : Control {
			// Searches all descendants; Single fails the test on a missing or duplicated name.
			return (T)parent.Controls.Find(name, true).Single();
		}

		[Fact]
		public void DialogsOpenWithTheirControls() {
			Dictionary<Form, string[]> dialogs = new Dictionary<Form, string[]> {
				{ new LicenseActivationForm(), new[] { "m_productBanner", "tb_applicationLicenseKey", "m_userTypeSelector", "m_productInformation", "btn_help" } },
				{ new RegistrationForm(), new[] { "bannerPanel", "userTypeSelector", "licenseKeyTextBox", "licenseInfo", "okButton", "cancelButton" } },
				{ new ProfileSettingsForm(), new[] { "sourceSelector", "pathTextBox", "userTypeSelector", "okButton", "cancelButton" } },
				{ new CancellableSettingsForm(), new[] { "messageLabel", "detailsTextBox", "okButton", "cancelButton" } },
				{ new StatusSettingsForm(), new[] { "statusLabel" } },
				{ new ActivationPanel(), new[] { "headerPanel", "statusPanel", "helpLink", "primaryButton" } },
			};
			foreach (KeyValuePair<Form, string[]> dialog in dialogs) {
				Shown(dialog.Key);
				foreach (string name in dialog.Value)
					Assert.True(Find<Control>(dialog.Key, name).Visible, name);
			}
			// The product label holds the registered name, not a placeholder.
			Assert.Equal("Demo", Find<Label>(dialogs.Keys.First(), "m_productLabel").Text);
			Assert.Equal("Demo status", dialogs.Keys.OfType<StatusSettingsForm>().Single().Text);
		}

		[Fact]
		public void InfoPanelLocalizesItsListedLabelsOnceLoaded() {
			LocalizedInfoPanel panel = new LocalizedInfoPanel();
			// Placeholders stay until the panel loads.
			Assert.Equal("{ProductName}", Find<Label>(panel, "nameLabel").Text);
			Shown(panel);
			Assert.Equal("Demo", Find<Label>(panel, "nameLabel").Text);
			Assert.Equal("About Demo", panel.Text);
		}

		[Fact]
		public void StatusShowsAtLoadAndIsReadAgainOnRefresh() {
			ActivationPanel panel = Shown(new ActivationPanel());
			Label status = Find<Label>(panel, "m_statusLabel");
			Assert.Equal("Not licensed", status.Text);
			PackageRegistry.Instance.Register<IBlockRegistry>(new Licence());
			// Registering a new provider leaves the label alone; only Refresh reads the licence
			// again.
			Assert.Equal("Not licensed", status.Text);
			panel.Refresh();
			Assert.Equal("Licensed", status.Text);
		}

		[Fact]
		public void SelectorsReadBackWhatIsSet() {
			UserTypeSelector selector = new UserTypeSelector();
			Assert.Equal(UserType.Personal, selector.SelectedUserType);
			selector.SelectedUserType = UserType.Expert;
			Assert.Equal(UserType.Expert, selector.SelectedUserType);
			selector.SelectedUserType = UserType.Pro;
			Assert.Equal(UserType.Pro, selector.SelectedUserType);

			SourceSelectorControl source = new SourceSelectorControl();
			source.Value = "/srv/profiles";
			// Setting Value doesn't clear UseDefault; the stored text shows once the default is
			// switched off.
			Assert.True(source.UseDefault);
			Assert.Equal("(default)", source.Value);
			source.UseDefault = false;
			Assert.Equal("/srv/profiles", source.Value);
		}

		[Fact]
		public void CaptionShowsProcessedTextsOnceLoadedOverItsGradient() {
			GradientCaptionPanel caption = new GradientCaptionPanel();
			caption.Title = "{ProductName} setup";
			caption.StartColor = Color.Red;
			caption.EndColor = Color.Blue;
			Form host = new Form();
			host.Controls.Add(caption);
			// Texts are processed only on load, so the title is empty until shown.
			Assert.Equal(string.Empty, Find<Label>(caption, "titleLabel").Text);
			Shown(host);
			Assert.Equal("Demo setup", Find<Label>(caption, "titleLabel").Text);
			caption.Subtitle = "{ProductName} step";
			Assert.Equal("Demo step", Find<Label>(caption, "subtitleLabel").Text);
			using (Bitmap bitmap = new Bitmap(caption.Width, caption.Height)) {
				caption.DrawToBitmap(bitmap, new Rectangle(Point.Empty, caption.Size));
				// Pixels one in from each edge at mid-height, to check the red-to-blue gradient
				// runs left to right.
				Color left = bitmap.GetPixel(1, caption.Height / 2), right = bitmap.GetPixel(caption.Width - 2, caption.Height / 2);
				Assert.True(left.R > 200 && left.B < 50, left.ToString());
				Assert.True(right.B > 200 && right.R < 50, right.ToString());
			}
		}

		[Fact]
		public void ApplicationBarLaysOutItsItemsAndActivatesTheChosenOne() {
			ApplicationBar bar = new ApplicationBar();
			Panel mail = new Panel(), tasks = new Panel();
			ApplicationBar.ApplicationBarItem first = new ApplicationBar.ApplicationBarItem(mail, null, "Mail");
			ApplicationBar.ApplicationBarItem second = new ApplicationBar.ApplicationBarItem(tasks, null, "Tasks");
			bar.Add(first);
			bar.Add(second);
			List<ApplicationBar.ApplicationBarItem> activated = new List<ApplicationBar.ApplicationBarItem>();
			bar.ItemActivated += (source, item) => activated.Add(item);
			bar.Size = new Size(200, 300);
			SplitContainer split = Find<SplitContainer>(bar, "m_barsSplitControl");
			// The item strips together fill the lower panel, within one pixel of rounding.
			Assert.InRange(split.Panel2.Height - first.Tag.Height - second.Tag.Height, -1, 1);
			Assert.True(first.Tag.Top < second.Tag.Top);
			Assert.Null(bar.SelectedItem);

			second.Tag.Items[0].PerformClick();
			Assert.Equal(new[] { second }, activated);
			Assert.Same(second, bar.SelectedItem);
			// The chosen item's content moves into the upper panel.
			Assert.Same(split.Panel1, tasks.Parent);
			first.Tag.Items[0].PerformClick();
			Assert.Same(first, bar.SelectedItem);
			Assert.False(second.Tag.IsChecked);
		}

		[Fact]
		public void CloseBoxFollowsCloseAction() {
			TrackedForm form = Shown(new TrackedForm());
			form.Close();
			// By default the close box saves state and keeps the form open.
			Assert.Equal(1, form.Saves);
			Assert.True(form.Visible);
			TrackedForm minimized = new TrackedForm { CloseAction = ActivationFlags.Minimize };
			// Minimize cancels the close and skips saving.
			Assert.True(minimized.CloseBox());
			Assert.Equal(FormWindowState.Minimized, minimized.WindowState);
			Assert.Equal(0, minimized.Saves);
			form.CloseAction = ActivationFlags.DefaultControlBehaviour;
			form.Close();
			Assert.True(form.IsDisposed);
			ui.Exiting = true;
			// Once the application is exiting, closing is no longer cancelled.
			Assert.False(new TrackedForm().CloseBox());
		}

		[Fact]
		public void ChildChangesRaiseSettingsChangedWhenDetected() {
			TrackedForm form = new TrackedForm();
			int changes = 0;
			form.SettingsChanged += (s, e) => changes++;
			Shown(form);
			form.Box.Text = "counted";
			Assert.Equal(1, changes);
			// With detection off, edits raise no SettingsChanged.
			form.AutoDetectChildStateChanges = false;
			form.Box.Text = "ignored";
			Assert.Equal(1, changes);
			form.AutoDetectChildStateChanges = true;
			Assert.Equal(0, form.Saves);
			form.AutoSaveSettingsOnStateChanged = true;
			// With auto-save on, a detected change also saves state once.
			form.Box.Text = "saved";
			Assert.Equal(2, changes);
			Assert.Equal(1, form.Saves);
		}

		[Fact]
		public void AutoLocateFetchesTheSettingsNamedByTheAttribute() {
			TrackedForm form = new TrackedForm { AutoLocateSettings = true };
			Shown(form);
			Assert.IsType<TestSettings>(form.Located);
			UnlocatedForm unlocated = new UnlocatedForm { AutoLocateSettings = true };
			Assert.Throws<SettingsLocatorException>(() => unlocated.Load());
		}

		[Fact]
		public void EndSessionMessageSetsApplicationExiting() {
			Shown(new TrackedForm()).EndSession();
			Assert.True(ui.Exiting);
		}

		[Fact]
		public void MenuModelLinksBackAndReleasesWhatItOwns() {
			Bitmap icon = new Bitmap(16, 16), picture = new Bitmap(16, 16);
			ActionMenuItem open = new ActionMenuItem("Open", picture, () => { });
			TypedPackage typed = new TypedPackage("More", typeof(ProductPackage));
			MenuGroup group = new MenuGroup("File", new ItemBinding[] { open, typed });
			ProductPackage package = new ProductPackage("Files", true, true, icon, null, "help", new[] { group });
			Block block = package;
			Assert.Equal("Files", block.Name);
			Assert.True(block.IsVisible && block.IsEnabled);
			MenuKey key = block.Nodes.Single();
			Assert.Same(package, key.Package);
			Assert.Equal("File", key.Title);
			Assert.True(key.IsEnabled);
			Assert.Same(key, key.Items[0].Owner);
			Assert.Equal(typeof(ProductPackage), ((ITypedPackageItem)key.Items[1]).ItemType);
			Assert.Equal("More", ((IHelpSource)typed).Text);

			package.Dispose();
			// Disposing the package unlinks its items and disposes the images it was given, so
			// their Width throws.
			Assert.Null(key.Items[0].Owner);
			Assert.Throws<ArgumentException>(() => icon.Width);
			Assert.Throws<ArgumentException>(() => picture.Width);
		}

		[Fact]
		public void HelpContextFindsTheHelpFileWithTokensExpanded() {
			string file = Path.Combine(Path.GetTempPath(), "Demo-help.html");
			File.WriteAllText(file, "help");
			List<HelpResource> resources = new List<HelpResource> { new HelpResource(HelpType.Web, "http://example.invalid/") };
			PackageRegistry.Instance.Register(new ProductInformation("Demo", resources));
			ApplicationInfo services = new ApplicationInfo();

			// A web resource alone yields no help file.
			Assert.Throws<SettingsLocatorException>(() => new HelpContext(services, services).HelpFile);
			resources.Add(new HelpResource(HelpType.File, "%TMPDIR%/missing-{ProductName}.html"));
			Environment.SetEnvironmentVariable("TMPDIR", Path.GetTempPath().TrimEnd('/'));
			// A file resource whose expanded path does not exist is skipped too.
			Assert.Throws<SettingsLocatorException>(() => new HelpContext(services, services).HelpFile);
			// Put first; its path expands to the file written above.
			resources.Insert(0, new HelpResource(HelpType.File, "%TMPDIR%/{ProductName}-help.html"));
			Assert.Equal(file, new HelpContext(services, services).HelpFile);
		}

		[Fact]
		public void LicenseDownloaderMakesItsFileAndTitlesItself() {
			ApplicationInfo services = new ApplicationInfo();
			LicenseDownloader downloader = new LicenseDownloader(services, services, "https://licence.invalid/verify");
			Assert.True(File.Exists(downloader.LocalFileName));
			// The title's format is a hidden resource, which reads as empty.
			Assert.Equal(string.Empty, downloader.Title);
			Assert.False(downloader.IsCancelable);
		}

		[Fact]
		public void RegistryAnswersTheRegisteredProviderAndDecidesTheExit() {
			Assert.Same(PackageRegistry.Instance, PackageRegistry.Instance);
			Assert.IsType<LicenseServices>(ComponentRegistry.Resolve<IBlockRegistry>(null));
			IEventSink fallback = new ApplicationInfo();
			Assert.Same(fallback, ComponentRegistry.Resolve<IEventSink>(fallback));

			bool exiting = true;
			string session = null;
			// With no command service registered the exit is vetoed and the session id is filled
			// in.
			PackageRegistry.Instance.CheckExit(ref exiting, ref session);
			Assert.False(exiting);
			Assert.Equal(System.Diagnostics.Process.GetCurrentProcess().SessionId.ToString(), session);
			PackageRegistry.Instance.Register<ICommandServices>(new MainForm());
			try {
				PackageRegistry.Instance.CheckExit(ref exiting, ref session);
				Assert.True(exiting);
			}
			finally {
				// Unregistered in finally so a failed assert doesn't leave the form as command
				// service.
				PackageRegistry.Instance.Register<ICommandServices>(null);
			}
		}
	}
}
