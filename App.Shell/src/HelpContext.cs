/*
 * Finds and caches the path of the product's help file. The first read of HelpFile takes the help
 * resources from the product information, keeps those marked as a file, and passes the first one
 * through the private setter. The setter fills product tokens in the path and checks that the file
 * exists. Later reads return the cached path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HelpResource = Evlaro.Common.Tuple<Evlaro.Application.HelpType, string>;

namespace App.Shell {
    
    /// <summary>
    /// Locates the help file of the product among its help resources.
    /// </summary>
    public sealed partial class HelpContext : IHelpServices {
        
        /// <summary>
        /// Static, so every instance shares this one lock, even though each instance caches its own
        /// path.
        /// </summary>
        private static readonly object HelpFileLock = new object();
        
        private string m_helpFile;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:HelpContext"/> class.
        /// </summary>
        /// <param name="svcUX">The IUserInterfaceServices.</param>
        /// <param name="svcProductInfo">The IProductInformationServices.</param>
        public HelpContext(IUserInterfaceServices svcUX, IProductInformationServices svcProductInfo) {
            this.UserInterfaceServices = svcUX;
            this.ProductInformationServices = svcProductInfo;
            // Null takes the setter's early return, so construction runs no token processing and
            // no file check.
            this.HelpFile = null;
        }
        
        public IUserInterfaceServices UserInterfaceServices {
            get;
            private set;
        }
        
        public IProductInformationServices ProductInformationServices {
            get;
            private set;
        }
        
        /// <summary>
        /// Tells whether a help resource is a help file.
        /// </summary>
        private static bool IsHelpFile(HelpResource resource) {
            return resource.Item1 == Evlaro.Application.HelpType.File;
        }
        
        public string HelpFile {
            get {
                // Double-checked: the unlocked test skips the lock once a path is cached, and the
                // locked test stops a second thread from resolving the path again.
                if ((this.m_helpFile == null)) {
                    lock (HelpFileLock) {
                        if ((this.m_helpFile == null)) {
                            ICollection<HelpResource> resources = this.ProductInformationServices.ProductInformation.HelpResources;
                            IEnumerable<HelpResource> helpFiles = resources.Where(IsHelpFile);
                            // An empty collection, or one with no file entries, throws instead of
                            // caching null.
                            if (!helpFiles.Any()) {
                                throw new SettingsLocatorException(MessageResources.GetString(3390));
                            }
                            this.HelpFile = helpFiles.First().Item2;
                        }
                    }
                }
                return this.m_helpFile;
            }
            private set {
                if ((value == null)) {
                    this.m_helpFile = null;
                    return;
                }
                // The path is stored before the existence check. If that check throws, later reads
                // still return the stored path and do not check again.
                this.m_helpFile = this.ProductInformationServices.ProductInformation.ProcessTokensInString(value);
                if (!File.Exists(this.m_helpFile)) {
                    throw new SettingsLocatorException(MessageResources.GetString(3461), new object[] { this.m_helpFile });
                }
            }
        }
    }
}
