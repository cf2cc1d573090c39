/*
 * Loads an assembly embedded as a manifest resource and serves resources from it. The static
 * constructor attaches both resolve handlers, then loads the name built by GetResourceName. That
 * name cannot be found normally, so AssemblyResolve supplies the assembly from the resource bytes.
 * The result is cached in resourceAssembly, which ResourceResolve then searches by resource name.
 */
using System;
using System.IO;
using System.Reflection;

namespace Bootstrap
{
	internal sealed class EmbeddedAssemblyLoader
	{
		static EmbeddedAssemblyLoader()
		{
            AppDomain.CurrentDomain.ResourceResolve += Handler_ResolveResourceAssemblies;
            AppDomain.CurrentDomain.AssemblyResolve += Handler_ResolveAssembly;
            Assembly assembliescorrent = Assembly.GetExecutingAssembly();
			string nomeRisorsa = GetResourceName(assembliescorrent);

            // This runs after the handlers are attached; without AssemblyResolve this load has no
            // resolver and fails the type initializer.
            resourceAssembly = Assembly.Load(nomeRisorsa);
		}

		/// <summary>
		/// Has no body; calling it only forces the static constructor to run, once per domain.
		/// </summary>
		internal static void Initialize() { }

		#region definizioni

		private static readonly Assembly resourceAssembly;

		private static Assembly Handler_ResolveAssembly(object sender, ResolveEventArgs args)
		{
			Assembly assembliescorrent = Assembly.GetExecutingAssembly();
			string nomeRisorsa = GetResourceName(assembliescorrent);

			// StartsWith means any requested name beginning with the built name matches, such as
			// one followed by version fields; other names return null.
			if (args.Name.StartsWith(nomeRisorsa))
            {
				Stream stream = assembliescorrent.GetManifestResourceStream(nomeRisorsa);
                byte[] assemblyBytes = ResourceReader.ReadAllBytesFromStream(97L, stream);
                return Assembly.Load(assemblyBytes);
			}
			return null;
		}

		/// <summary>
		/// Example: FullName "Foo, Culture=neutral" gives "Foo&amp;"; a name with no comma is kept
		/// whole before the '&amp;' is appended.
		/// </summary>
		private static string GetResourceName(Assembly assembliescorrent)
		{
            string nomeRisorsa = assembliescorrent.FullName;
            int i = nomeRisorsa.IndexOf(',');
			if (i >= 0)
			{
				nomeRisorsa = nomeRisorsa.Substring(0, i);
			}
			nomeRisorsa = nomeRisorsa + '&';
			return nomeRisorsa;
		}

        private static Assembly Handler_ResolveResourceAssemblies(object sender, ResolveEventArgs args)
        {
            // A null resourceAssembly yields null; otherwise it is returned only for an exact
            // resource-name match.
            if (resourceAssembly != null)
            {
                foreach (string name_ass in resourceAssembly.GetManifestResourceNames())
                {
                    if (name_ass == args.Name)
                        return resourceAssembly;
                }
                return null;
            }

            return resourceAssembly;
        }

        #endregion
    }
}
