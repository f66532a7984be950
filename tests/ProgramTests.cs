using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Shell;
using Xunit;

namespace App.Tests {
	sealed class FailingCommands : ICommandServices {
		public bool TryExecute(string commandLine) { return false; }
	}

	public class ProgramTests : IDisposable {
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets a fresh main window.
		/// </summary>
		readonly MainForm main = Program.Start();

		public void Dispose() {
			// Resets the shared static flag and command service so the next test starts from
			// defaults.
			StartupOptions.DisableLicensing = false;
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				form.Dispose();
			PackageRegistry.Instance.Register<ICommandServices>(null);
		}

		MainForm Started() {
			StartupOptions.DisableLicensing = true;
			return ShellTests.Shown(main);
		}

		static void Pump(Func<bool> done) {
			// Pumps at most 100 rounds of 10 ms, about one second, stopping early once done.
			for (int i = 0; i < 100 && !done(); i++) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		[Fact]
		public void StartOpensTheMainWindowAfterOneLicenceNag() {
			int started = 0;
			main.Started += (s, e) => started++;
			ShellTests.Shown(main);
			main.Activate();
			// Pumps the whole second so a second nag would have time to appear and break Single.
			Pump(() => false);

			LicenseActivationForm nag = Application.OpenForms.OfType<LicenseActivationForm>().Single();
			Assert.Same(main, nag.Owner);
			Assert.Equal(1, started);
			Assert.True(main.Visible && main.Enabled);
			nag.Close();
			Assert.True(nag.IsDisposed);
			Assert.Equal("App", main.Text);
			Assert.Equal(new[] { "&Resources", "&Help" }, main.MenuBar.Items.Cast<ToolStripItem>().Select(i => i.Text));
			Assert.Equal("Ready", main.StatusLabel.Text);
		}

		[Fact]
		public void PackagesShowAsMenusAndTheirItemsActivate() {
			Started();
			int runs = 0;
			ActionMenuItem run = new ActionMenuItem("Run", () => runs++);
			TypedPackage more = new TypedPackage("More", typeof(ProductPackage), null, true, true, false);
			ProductPackage package = new ProductPackage("Tools", true, true, null, null, "tools", new[] { new MenuGroup("Jobs", new ItemBinding[] { run, more }) });
			main.AddPackage(package);
			Assert.True(main.ContainsPackage(package));
			Assert.Equal(new Block[] { package }, main.Packages);
			ToolStripMenuItem menu = (ToolStripMenuItem)main.MenuBar.Items[1];
			Assert.Equal("Tools", menu.Text);
			ToolStripMenuItem group = (ToolStripMenuItem)menu.DropDownItems[0];
			Assert.Equal(new[] { "Run", "More" }, group.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

			group.DropDownItems[0].PerformClick();
			// Activating through the window counts like a menu click, so runs reaches 2.
			main.ActivateItem(run);
			Assert.Equal(2, runs);
			// A typed item adds a new package of its type instead of running an action.
			group.DropDownItems[1].PerformClick();
			Assert.Equal(2, main.Packages.Count());
			Assert.IsType<ProductPackage>(main.Packages.Last());

			main.RemovePackage(package);
			Assert.False(main.ContainsPackage(package));
			Assert.DoesNotContain(menu, main.MenuBar.Items.Cast<ToolStripItem>());
		}

		[Fact]
		public void RemovePackageTakesAwayItsMenuAfterThePackageGainedAGroup() {
			Started();
			ProductPackage package = new ProductPackage("Tools", true, true, null, null, "tools", new[] { new MenuGroup("Jobs", new ItemBinding[0]) });
			main.AddPackage(package);
			package.Add(new MenuGroup("Late", new ItemBinding[0]));
			// The group added after AddPackage must still leave with the package's menu.
			main.RemovePackage(package);
			Assert.False(main.ContainsPackage(package));
			Assert.Equal(new[] { "&Resources", "&Help" }, main.MenuBar.Items.Cast<ToolStripItem>().Select(i => i.Text));
		}

		[Fact]
		public void StatusSetFromABackgroundThreadShows() {
			Started();
			// Set off the UI thread; the label changes only once the message queue is pumped.
			Task.Run(() => main.Status = "Copied 3 files").Wait();
			Pump(() => main.StatusLabel.Text == "Copied 3 files");
			Assert.Equal("Copied 3 files", main.StatusLabel.Text);
		}

		[Fact]
		public void CloseBoxRunsTheExitSequence() {
			Started();
			List<string> raised = new List<string>();
			main.Stopping += (s, e) => raised.Add("Stopping");
			main.Stopped += (s, e) => raised.Add("Stopped");
			main.Exiting += (s, e) => raised.Add("Exiting");
			main.Exited += (s, e) => raised.Add("Exited");

			PackageRegistry.Instance.Register<ICommandServices>(new FailingCommands());
			// While the command service fails, closing is refused and no exit event is raised.
			main.Close();
			Assert.False(main.IsDisposed);
			Assert.Empty(raised);

			PackageRegistry.Instance.Register<ICommandServices>(main);
			main.Close();
			Assert.Equal(new[] { "Stopping", "Stopped", "Exiting", "Exited" }, raised);
			Assert.True(main.IsDisposed);
		}

		[Fact]
		public void UnhandledUIExceptionIsReportedAndTheWindowStays() {
			Started();
			// The exception's message lands in the status line and the window stays open.
			Application.OnThreadException(new InvalidOperationException("Disk full"));
			Pump(() => main.StatusLabel.Text == "Disk full");
			Assert.Equal("Disk full", main.StatusLabel.Text);
			Assert.True(main.Visible);
		}

		[Fact]
		public void CommandsRunAndReportTheirResult() {
			Assert.True(main.TryExecute(string.Empty));
			Assert.True(main.TryExecute("\"\" 1 \"\""));
			Assert.True(main.TryExecute("true --ignored"));
			Assert.False(main.TryExecute("false"));
			Assert.False(main.TryExecute("no-such-program-here"));
		}
	}
}
