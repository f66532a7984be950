using System;
using System.Configuration;
using System.Drawing;

namespace Evlaro.Common.Attributes {

    /// <summary>
    /// Names the settings class that a settings form locates.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SettingsLocation : Attribute {

        public SettingsLocation(Type settingsTypeToUse) {
            this.SettingsTypeToUse = settingsTypeToUse;
        }

        public Type SettingsTypeToUse {
            get;
            private set;
        }
    }
}

namespace Evlaro.Common.Options {

    /// <summary>
    /// Base of the settings that components keep for the user.
    /// </summary>
    public abstract class ComponentSettings : ApplicationSettingsBase {
    }
}

namespace Evlaro.Common.Drawing {

    /// <summary>
    /// The two colours of a linear gradient.
    /// </summary>
    public sealed class Gradient {

        public Color FromColor {
            get;
            set;
        }

        public Color ToColor {
            get;
            set;
        }
    }
}

// The shell's forms import these namespaces of the product's common library; no type of theirs
// is used here.
namespace Evlaro.Common.Integrity {
}

namespace Evlaro.Common.Logging {
}

namespace Evlaro.Common.Queries {
}
