using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace App.Shell {

    /// <summary>
    /// Holds one provider per service type. The one registry is PackageRegistry.Instance.
    /// </summary>
    public class ComponentRegistry {

        private readonly Dictionary<Type, object> m_providers = new Dictionary<Type, object>();

        /// <summary>
        /// Registers the provider of T, replacing the one registered before.
        /// </summary>
        public void Register<T>(T provider) {
            lock (m_providers) {
                m_providers[typeof(T)] = provider;
            }
        }

        /// <summary>
        /// Answers the provider registered for T in the one registry, or fallback when there is none.
        /// </summary>
        public static T Resolve<T>(T fallback) {
            object provider;
            lock (PackageRegistry.Instance.m_providers) {
                if (!PackageRegistry.Instance.m_providers.TryGetValue(typeof(T), out provider))
                    return fallback;
            }
            return (T)provider;
        }

        /// <summary>
        /// Decides whether the application goes on to exit, and hands back this process's session
        /// id. The exit goes ahead when command services are registered to run its commands.
        /// </summary>
        public void CheckExit(ref bool applicationExiting, ref string sessionId) {
            object commandServices;
            lock (m_providers) {
                applicationExiting = m_providers.TryGetValue(typeof(ICommandServices), out commandServices) && commandServices != null;
            }
            sessionId = Process.GetCurrentProcess().SessionId.ToString(CultureInfo.InvariantCulture);
        }
    }
}
