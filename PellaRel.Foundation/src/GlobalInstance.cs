/*
 * Startup and shutdown for the native engines. Initialize runs DoInitialize once, and later calls
 * return true without repeating the work. DoInitialize adds the runtime's native folder under the
 * application base directory to the library search path, then starts ModelingEngine and, only if
 * that succeeds, RenderingEngine. RegisterSDK and Log forward to RenderingEngine, and Destroy
 * shuts RenderingEngine down.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace PellaRel.Foundation
{
    public static class GlobalInstance
    {
        static bool mInitialized = false;
        public static bool Initialize()
        {
            // Repeat calls stop here, so the search path is changed at most once per process.
            if (mInitialized) {
                return true;
            }
            // single instance
            mInitialized = true;
			try {
				return DoInitialize();
			} catch (TypeInitializationException) {
				throw new ArgumentException("Please run NuGet package tool to restore PellaRel Rapid .NET!");
			}
        }

		/// <summary>
		/// Picks exactly one folder, matching the bitness of the running process.
		/// </summary>
		static void AddSearchPath(List<string> searchPathList, string x86Path, string x64Path) {
			if (System.Environment.Is64BitProcess) {
				searchPathList.Add(x64Path);
			} else {
				searchPathList.Add(x86Path);
			}
		}
		static bool DoInitialize()
        {
			List<string> searchPathList = new List<string>();

			var baseDir = AppDomain.CurrentDomain.BaseDirectory;

			// Windows puts the folder in front of PATH, so it is searched before existing entries.
			if (Environment.OSVersion.Platform == PlatformID.Win32NT) {
				AddSearchPath(searchPathList, @"runtimes\win-x86\native", @"runtimes\win-x64\native");
				var path = Environment.GetEnvironmentVariable("path");
				foreach (var item in searchPathList) {
					path = System.IO.Path.Combine(baseDir, item) + ";" + path;
				}
				Environment.SetEnvironmentVariable("path", path);
			} else {
				// Other platforms add the folder to the end of LD_LIBRARY_PATH and copy the same
				// value to DYLD_LIBRARY_PATH.
				AddSearchPath(searchPathList, @"runtimes/linux-x86/native", @"runtimes/linux-x64/native");
				var path = Environment.GetEnvironmentVariable("LD_LIBRARY_PATH");
				foreach (var item in searchPathList) {
					var folder = System.IO.Path.Combine(baseDir, item);
					path = path + ":" + folder;
				}
				Environment.SetEnvironmentVariable("LD_LIBRARY_PATH", path);
				Environment.SetEnvironmentVariable("DYLD_LIBRARY_PATH", path);
				Console.WriteLine(path);
			}

			var folderPath = AppDomain.CurrentDomain.BaseDirectory;
			Console.WriteLine(folderPath);

			var modelingEngine = ModelingEngine.Initialize();
            // The && short-circuits, so RenderingEngine.Initialize never runs if the modeling
            // engine failed, and the entry assembly's name is passed as the application name.
            return modelingEngine && RenderingEngine.Initialize(new Path(folderPath), System.Reflection.Assembly.GetEntryAssembly().GetName().Name);
        }
        public static void Destroy()
        {
            RenderingEngine.Destroy();
        }

        /// <summary>
        /// 注册SDK使用权限
        /// </summary>
        /// <param name="email">邮箱地址</param>
        /// <param name="uuid">SDK序列号</param>
        /// <param name="key">激活码</param>
        /// <returns>true在有效期内</returns>
        public static bool RegisterSDK(string email, string uuid, string key)
        {
            return RenderingEngine.RegiserNETSdk(email, uuid, key,
                System.Reflection.Assembly.GetEntryAssembly().GetName().Name);
        }

        /// <summary>
        /// 输出日志
        /// </summary>
        /// <param name="msg"></param>
        public static void Log(string msg)
        {
            RenderingEngine.Log(msg);
        }
    }
}
