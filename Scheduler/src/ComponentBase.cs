namespace Scheduler {
	/// <summary>
	/// Base of the components; keeps the environment a component was created in.
	/// </summary>
	public abstract class ComponentBase {
		/// <summary>
		/// Contains the environment.
		/// </summary>
		private SourceBase environment;

		/// <summary>
		/// Initializes a new instance of the ComponentBase class.
		/// </summary>
		/// <param name="source">The environment.</param>
		protected ComponentBase(SourceBase source) {
			environment = source;
		}

		/// <summary>
		/// Gets the environment the component was created in.
		/// </summary>
		public SourceBase Environment {
			get { return environment; }
		}
	}
}
