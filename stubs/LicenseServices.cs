// Stand-in for the licence server that the shell's licence services consult (use counts and
// verification). This machine has no licence server; the stand-in answers as one that refuses
// every licence: it counts no uses and verifies nothing.
using App.Shell;

namespace App {
    public sealed class LicenseServices : IBlockRegistry {
        public int NumberOfUsesBySystem {
            get { return 0; }
        }

        public int NumberOfUsesByUser {
            get { return 0; }
        }

        public bool VerifyLicense(bool perUser) {
            return false;
        }
    }
}
