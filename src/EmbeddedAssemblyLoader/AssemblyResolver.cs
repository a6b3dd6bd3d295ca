/*
 * Loads assemblies stored as manifest resources of this assembly when the runtime cannot find
 * them. Initialize hooks ResolveAssembly to the current AppDomain once. Each request is cut to its
 * simple name, mapped to a resource name, read into a byte array, loaded and cached. Repeat
 * requests for that name are served from the cache.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Text;

namespace EmbeddedAssemblyLoader
{
    /// <summary>
    /// 程序集解析类，用于解析出程序集
    /// </summary>
    internal class AssemblyResolver
    {
#region <变量>

        /// <summary>
        /// 已加载的程序集
        /// </summary>
        private Hashtable loadedAssemblies;

        /// <summary>
        /// 防止重复初始化标志
        /// </summary>
        private static bool initialized = false;

#endregion

#region <构造>

        /// <summary>
        /// 添加事件
        /// </summary>
        public AssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
        }

#endregion

#region <方法>

        /// <summary>
        /// 初始化
        /// </summary>
        internal static void Initialize()
        {
            if (!initialized)
            {
                // Setting the flag before creating the instance means the handler is registered at
                // most once per process.
                initialized = true;
                new AssemblyResolver();
            }
        }

        /// <summary>
        ///  处理附加域对象AssemblyResolve事件
        /// </summary>
        internal Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            #region <未赋值前初始化>

            // Created on the first resolve request, since the constructor leaves it null.
            if (loadedAssemblies == null)
            {
                loadedAssemblies = new Hashtable();
            }

            #endregion

            #region <程序集解析>

            // The Hashtable indexer yields null for a missing key, so this branch runs only for
            // simple names not yet cached.
            if (loadedAssemblies[GetSimpleName(e.Name.Trim())] == null)
            {
                try
                {
                    RSACryptoServiceProvider.UseMachineKeyStore = true;

                    MD5 md5 = new MD5CryptoServiceProvider();
                    byte[] nameBytes = Encoding.Unicode.GetBytes(GetSimpleName(e.Name.Trim()));
                    // The fixed prefix plus the Base64 MD5 of the name's UTF-16 bytes, so the
                    // match is exact and case-sensitive.
                    string resourceName = "b0494a1f-4bd3-" + Convert.ToBase64String(md5.ComputeHash(nameBytes));

                    Stream stream = typeof(AssemblyResolver).Assembly.GetManifestResourceStream(resourceName);
                    // With no matching resource nothing is cached, and the method returns null.
                    if (stream != null)
                    {
                        try
                        {
                            BinaryReader reader = new BinaryReader(stream);
                            reader.BaseStream.Position = 0;

                            byte[] data = new byte[stream.Length];
                            reader.Read(data, 0, data.Length);
                            reader.Close();

                            Assembly loaded = Assembly.Load(data);
                            // The cache key is the loaded assembly's own simple name, so if it
                            // differs from the requested name, the lookup below returns null.
                            loadedAssemblies.Add(GetSimpleName(loaded.FullName.Trim()), loaded);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }

            #endregion

            #region <返回程序集>

            string simpleName = "";
            Assembly result = null;

            try
            {
                simpleName = GetSimpleName(e.Name.Trim());

                if (loadedAssemblies[simpleName] != null)
                {
                    result = (Assembly)this.loadedAssemblies[simpleName];
                }
            }
            catch
            {
            }

            #endregion

            return result;
        }

        internal string GetSimpleName(string assemblyName)
        {
            string name = assemblyName.Trim();
            int commaIndex = name.IndexOf(',');

            if (commaIndex >= 0)
            {
                name = name.Substring(0, commaIndex);
            }

            return name;
        }

#endregion
    }
}
