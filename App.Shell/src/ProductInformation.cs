using System;
using System.Collections.Generic;
using HelpResource = Evlaro.Common.Tuple<Evlaro.Application.HelpType, string>;

namespace App.Shell {

    /// <summary>
    /// What the shell knows of its product: its name, its help resources, and the tokens that
    /// texts may carry. {ProductName} stands for the product's name and %NAME% for an environment
    /// variable.
    /// </summary>
    public sealed class ProductInformation {

        public ProductInformation(string productName, ICollection<HelpResource> helpResources) {
            this.ProductName = productName;
            this.HelpResources = helpResources;
        }

        public string ProductName {
            get;
            private set;
        }

        public ICollection<HelpResource> HelpResources {
            get;
            private set;
        }

        public string ProcessTokensInString(string text) {
            return Environment.ExpandEnvironmentVariables(text.Replace("{ProductName}", this.ProductName));
        }
    }
}
