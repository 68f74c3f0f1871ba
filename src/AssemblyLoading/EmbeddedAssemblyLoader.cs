/*
 * Finds assemblies that the runtime cannot locate by loading them from manifest resources of this
 * assembly. The constructor subscribes to the current domain's AssemblyResolve event. The handler
 * reduces the requested name to its short name and hashes it with MD5 over its UTF-16 bytes. It
 * appends the Base64 hash to a prefix to form a resource name, then loads that resource's bytes as
 * an assembly and caches it by short name. Initialize has to run before any type from an embedded
 * assembly is touched.
 */
namespace AssemblyLoading
{
    using System;
    using System.Collections;
    using System.IO;
    using Startup;
    using System.Security.Cryptography;
    using System.Reflection;
    using System.Text;
    using System.Runtime.CompilerServices;

    internal class EmbeddedAssemblyLoader
    {
        /// <summary>
        /// Created lazily on the first resolve, and keyed by the short name taken from each loaded
        /// assembly's own FullName.
        /// </summary>
        private Hashtable loadedAssemblies;
        /// <summary>
        /// Set before construction, so repeated Initialize calls do not register the handler a
        /// second time.
        /// </summary>
        private static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmbeddedAssemblyLoader()
        {
            Initializer.EnsureLoaded();
            AppDomain domain = AppDomain.CurrentDomain;
            domain.AssemblyResolve += new ResolveEventHandler(this.OnAssemblyResolve);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            if (!initialized)
            {
                initialized = true;
                new EmbeddedAssemblyLoader();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (this.loadedAssemblies == null)
            {
                this.loadedAssemblies = new Hashtable();
            }
            // The resource is searched only on a cache miss; a hit goes straight to the lookup
            // below.
            if (this.loadedAssemblies[this.GetShortName(args.Name.Trim())] == null)
            {
                try
                {
                    // This is a static, process-wide setting, and it stays set after the handler
                    // returns.
                    RSACryptoServiceProvider.UseMachineKeyStore = true;
                    MD5 md5 = new MD5CryptoServiceProvider();
                    byte[] bytes = Encoding.Unicode.GetBytes(this.GetShortName(args.Name.Trim()));
                    string name = NativeInterop.NativeHelpers.DecryptConfigString(68412) + Convert.ToBase64String(md5.ComputeHash(bytes));
                    Stream manifestResourceStream = typeof(EmbeddedAssemblyLoader).Assembly.GetManifestResourceStream(name);
                    if (manifestResourceStream != null)
                    {
                        try
                        {
                            BinaryReader reader = new BinaryReader(manifestResourceStream);
                            reader.BaseStream.Position = 0L;
                            byte[] buffer = new byte[manifestResourceStream.Length];
                            reader.Read(buffer, 0, buffer.Length);
                            reader.Close();
                            Assembly assembly = Assembly.Load(buffer);
                            // The key comes from the loaded assembly's own name, so the lookup
                            // below succeeds only when that matches the requested short name.
                            this.loadedAssemblies.Add(this.GetShortName(assembly.FullName.Trim()), assembly);
                        }
                        catch (Exception exception)
                        {
                            // A resource that does not load is shown to the user as well.
                            System.Windows.Forms.MessageBox.Show(exception.ToString());
                        }
                    }
                }
                catch (Exception exception)
                {
                    System.Windows.Forms.MessageBox.Show(exception.ToString());
                }
            }
            string requestedName = "";
            string shortName = "";
            Assembly result = null;
            try
            {
                requestedName = args.Name.Trim();
                shortName = this.GetShortName(requestedName);
                if (this.loadedAssemblies[shortName] != null)
                {
                    result = (Assembly)this.loadedAssemblies[shortName];
                }
            }
            catch
            {
            }
            // A null result lets the runtime report its normal load failure.
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetShortName(string fullName)
        {
            string str = fullName.Trim();
            int index = str.IndexOf(',');
            if (index >= 0)
            {
                str = str.Substring(0, index);
            }
            return str;
        }
    }
}
