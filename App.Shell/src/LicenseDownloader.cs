/*
 * A background task that holds a verification URL and a local file for licence data. The
 * constructor stores the services and the URL and reserves a temporary file. The title is built
 * from the product name and message resources, while resolution, cancelability and outcome are
 * fixed values read from resources.
 */
using System;
using System.IO;

namespace App.Shell {
    
    public sealed class LicenseDownloader : BackgroundTask {
        
        public LicenseDownloader(IBlockRegistry licenseServices, IProductInformationServices productInformationServices, string verifyUrl) {
            this.VerifyUrl = verifyUrl;
            this.LicenseServices = licenseServices;
            this.ProductInformationServices = productInformationServices;
            // Path.GetTempFileName creates an empty file on disk at once and returns its path, so
            // the file exists from construction onward.
            this.LocalFileName = Path.GetTempFileName();
        }
        
        public event EventHandler<LicenseCommandEventArgs> DownloadCompleted;
        
        public override string Title {
            get {
                return string.Format(MessageResources.GetString(5573), this.ProductInformationServices.ProductInformation.ProductName, MessageResources.GetString(5588));
            }
        }
        
        public string VerifyUrl {
            get;
            private set;
        }
        
        public string LocalFileName {
            get;
            private set;
        }
        
        public IBlockRegistry LicenseServices {
            get;
            private set;
        }
        
        public IProductInformationServices ProductInformationServices {
            get;
            private set;
        }
        
        public override TaskResolution Resolution {
            get {
                // Read from resources on every access, so every instance reports the same value.
                return (TaskResolution)ResourceBlobs.GetInt32(2544);
            }
        }
        
        public override bool IsCancelable {
            get {
                return ResourceBlobs.GetInt32(2548) != 0;
            }
        }
        
        public override TaskOutcome Outcome {
            get {
                return (TaskOutcome)ResourceBlobs.GetInt32(2552);
            }
        }
    }
}
