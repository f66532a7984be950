namespace App.Shell {

    public enum TaskResolution {
    }

    public enum TaskOutcome {
    }

    /// <summary>
    /// Base of the tasks that run in the background: a title, how they resolve, whether they can
    /// be cancelled, and their outcome.
    /// </summary>
    public abstract class BackgroundTask {

        public abstract string Title {
            get;
        }

        public abstract TaskResolution Resolution {
            get;
        }

        public abstract bool IsCancelable {
            get;
        }

        public abstract TaskOutcome Outcome {
            get;
        }
    }
}
