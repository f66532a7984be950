using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Scheduler;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests {
	/// <summary>
	/// These tests share the static provider and the console, so parallel runs are turned off for
	/// the assembly.
	/// </summary>
	public class SchedulerTests {
		/// <summary>
		/// The working directory holds an environment variable, so Xml and RawXml can be told
		/// apart.
		/// </summary>
		const string Definition = "<Task xmlns='http://schemas.microsoft.com/windows/2004/02/mit/task'><Settings><Enabled>true</Enabled></Settings>"
			+ "<Actions><Exec><Command>/usr/bin/backup</Command><Arguments>--all</Arguments><WorkingDirectory>%HOME%</WorkingDirectory></Exec></Actions></Task>";

		static ScheduledTask Find(TaskService service, string name) {
			return service.RootFolder.Tasks.Single(t => t.Name == name);
		}

		[Fact]
		public void ServiceConnectsAndHandsOnTheTasksOfItsRootFolder() {
			TaskSchedulerService.Register("browse", Definition);
			using (TaskService service = new TaskService()) {
				Assert.Contains("browse", service.RootFolder.Tasks.Select(t => t.Name));
			}
		}

		[Fact]
		public void TaskReadsWhatTheProviderHolds() {
			RegisteredTask stored = TaskSchedulerService.Register("read", Definition);
			// Raw numbers as the provider stores them; the task maps them, 2 reading as
			// Alignment.Right and 3 as Direction.West.
			stored.Principal = 2;
			stored.Flags = 7;
			stored.LastResult = 3;
			stored.Start = 100;
			stored.End = 200;
			stored.LastRun = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
			using (TaskService service = new TaskService()) {
				ScheduledTask task = Find(service, "read");
				Assert.Equal(Definition, task.RawXml);
				// Xml expands environment variables, while RawXml keeps the stored text as is.
				Assert.Contains("<WorkingDirectory>" + Environment.GetEnvironmentVariable("HOME") + "<", task.Xml);
				Assert.Equal(Alignment.Right, task.Principal);
				Assert.Equal(7u, task.Flags);
				Assert.Equal(Direction.West, task.LastResult);
				Assert.Equal(stored.Identifier, task.Identifier);
				Assert.Equal(WindowState.Closed, task.Status);
				Assert.Equal(200ul, task.ExecutionTimes.End);
				Assert.Equal(stored.Created, task.RunTimes.Created);
				// DateTime equality compares ticks only, so the clock values must match whatever
				// the kind.
				Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), task.RunTimes.LastRun);
				Assert.Equal("true", task.Settings["Enabled"]);
				Assert.Null(task.Settings["Hidden"]);
				ProgramAction action = task.Actions.Single();
				// The command path is split into folder and file name.
				Assert.Equal("/usr/bin", action.FolderPath);
				Assert.Equal("backup", action.Name);
				Assert.Equal("--all", action.Arguments);
			}
		}

		[Fact]
		public void NameDescriptionAndPrecedenceRoundTripThroughTheProvider() {
			TaskSchedulerService.Register("before", Definition);
			using (TaskService service = new TaskService()) {
				ScheduledTask task = Find(service, "before");
				task.Name = "after";
				task.Description = "nightly";
				task.Precedence = Permissions.Edit | Permissions.Admin;
				task.Principal = Alignment.Center;
				ScheduledTask again = Find(service, "after");
				Assert.Equal("nightly", again.Description);
				Assert.Equal(Permissions.Edit | Permissions.Admin, again.Precedence);
				Assert.Equal(Alignment.Center, again.Principal);
			}
		}

		[Fact]
		public void ActionsAreReadOnlyInTheCheckedState() {
			// In state 2 the task hands out no actions.
			TaskSchedulerService.Register("running", Definition).State = 2;
			using (TaskService service = new TaskService()) {
				Assert.Null(Find(service, "running").Actions);
			}
		}

		[Fact]
		public void ComFailureRaisesFailedAndFallsBack() {
			TaskSchedulerService.Register("gone", Definition);
			using (TaskService service = new TaskService()) {
				ScheduledTask task = Find(service, "gone");
				ComOperationException failure = null;
				service.Failed += (sender, e) => failure = e;
				// Deleted behind the open task, so its later reads fail.
				TaskSchedulerService.Delete("gone");

				// A failing read raises Failed with the property name and error code, then returns
				// an empty fallback.
				Assert.Equal(string.Empty, task.Name);
				Assert.Same(task, failure.Task);
				Assert.Equal("The task has been deleted.", failure.ErrorMessage);
				Assert.Equal("Name", failure.Location);
				Assert.Equal(unchecked((int)0x80070002), failure.ComErrorCode);
				Assert.Equal(0u, task.Flags);
				Assert.Equal(Guid.Empty, task.Identifier);
				// Cleared so the next check proves a fresh Failed event, raised while reading
				// RawXml.
				failure = null;
				Assert.Null(task.Settings["Priority"]);
				Assert.Equal("RawXml", failure.Location);
			}
		}

		[Fact]
		public void DisposeReleasesTheService() {
			TaskService service = new TaskService();
			service.Dispose();
			Assert.Null(service.RootFolder);
		}

		[Fact]
		public void HostIsThisMachineWithTheActionsOfItsTaskService() {
			TaskSchedulerService.Register("host", Definition);
			ServiceConnectionSettings settings = new ServiceConnectionSettings(true, false, true, 3, true, false, false, false, false, false, "operator", false, false, null, AccessDefaults.Default);
			Assert.Equal(string.Empty, settings.ServerName);
			Assert.Equal(Environment.MachineName, settings.Host.MachineName);
			Assert.NotEmpty(settings.Host.Addresses);
			// This machine cannot map its name to an account, so the well-known fallback stands.
			Assert.Equal("S-1-0-0", settings.Host.Sid.Value);
			// Actions come from the host's task service and include the task registered above.
			Assert.Contains(settings.Actions, a => a.Name == "backup" && a.Arguments == "--all");
		}

		[Fact]
		public void ResolverReportsANameItCannotMap() {
			System.Security.Principal.SecurityIdentifier sid;
			string domain, error;
			SidNameUse use;
			// An unknown account gives false, a null sid and an error text instead of throwing.
			Assert.False(new SidResolver("host").TryLookup("no-such-account", out sid, out domain, out use, out error));
			Assert.Null(sid);
			Assert.NotEmpty(error);
		}

		[Fact]
		public void ComponentsKeepTheirSiteAndRaiseDisposed() {
			ComponentWrapper wrapper = new ComponentWrapper();
			TimedComponent timed = new TimedComponent();
			Container container = new Container();
			container.Add(wrapper);
			// Adding to a container sites the component, so its Site leads back to that container.
			Assert.Same(container, wrapper.Site.Container);
			int disposed = 0;
			wrapper.Disposed += (s, e) => disposed++;
			timed.Disposed += (s, e) => disposed++;
			wrapper.Dispose();
			timed.Dispose();
			Assert.Equal(2, disposed);
			// The default wait comes from the static setup's hidden number, which reads as 0.
			Assert.Equal(TimeSpan.Zero, timed.DisposeTimeout);
			Assert.Equal(DateTimeKind.Utc, new TimestampSource().CreatedUtc.Kind);
		}

		[Fact]
		public void AppExceptionFormatsItsMessage() {
			Assert.Equal("3 of 4", new AppException("{0} of {1}", 3, 4).Message);
			// Without arguments the text is not formatted, so braces stay as written.
			Assert.Equal("{literal}", new AppException("{literal}").Message);
			// The template for an error code is a hidden resource, which reads as empty.
			Assert.Equal(string.Empty, new AppException(5, "at {0}", "host").Message);
		}

		[Fact]
		public void DefaultLoggerWritesOutWhatItIsGiven() {
			// Console output is redirected and restored in finally, so a failing log call cannot
			// leave it swapped.
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try {
				ConnectionContext context = new ConnectionContext();
				context.SecurityContext.LogFormat("{0} tasks", 3);
				new PrincipalAccessList("host", null).Context.Warn("late");
				AccessDefaults.Default.Log("main", "b1", "key", "value");
			}
			finally {
				Console.SetOut(console);
			}
			// Carriage returns are dropped so the check holds with either line ending.
			Assert.Equal("3 tasks\nWarning: late\nmain b1 key=value\n", output.ToString().Replace("\r", ""));
		}
	}
}
