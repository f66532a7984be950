/*
 * Lazily created single instance of the component registry. It is built on the first access to
 * Instance, under a lock on the class's Type object.
 */
using System;
using System.Threading;

namespace App.Shell {
    
    public sealed class PackageRegistry : ComponentRegistry {
        
        private static PackageRegistry s_instance;
        
        private PackageRegistry() {
        }
        
        static PackageRegistry() {
        }
        
        public static PackageRegistry Instance {
            get {
                if ((s_instance == null)) {
                    // First check done "not locked"
                    Type typeLock = typeof(PackageRegistry);
                    Monitor.Enter(typeLock);
                    try {
                        // Second done "locked"
                        if ((s_instance == null)) {
                            s_instance = new PackageRegistry();
                        }
                    }
                    finally {
                        // Released in finally, so a throwing constructor does not leave the
                        // monitor held.
                        Monitor.Exit(typeLock);
                    }
                }
                return s_instance;
            }
        }
    }
}
