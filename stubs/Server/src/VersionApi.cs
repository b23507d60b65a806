// Stand-in for the vendor's update host: answers getLatestVersion.json (UpdateVersionForm, the upgrader)
// with the store's latest version number and serves the package it names, a small zip made here.
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obnorix.Server
{
    public static class VersionApi
    {
        private const string LatestVersionPath = "/garvorio/api/version/getLatestVersion.json";
        private const string PackagePath = "/garvorio/upgrade/GarvoRio.zip";

        /// <summary>
        /// Answers the two update paths and returns true; returns false for any other request.
        /// The package unzips over the program folder (isInstall false: an install package needs msiexec).
        /// </summary>
        public static bool TryAnswer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string version;
            lock (Store.Current.Sync)
            {
                version = Store.Current.Company.LatestVersionNum;
            }
            byte[] bytes;
            if (path == LatestVersionPath)
            {
                var answer = new JObject
                {
                    { "versionNum", version },
                    { "packageUrl", WebApi.Prefix + PackagePath.Substring("/garvorio/".Length) },
                    { "remark", "<h3>GarvoRio " + version + "</h3><p>stand-in update package</p>" },
                    { "isInstall", false }
                };
                bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                context.Response.ContentType = "application/json; charset=utf-8";
            }
            else if (path == PackagePath)
            {
                bytes = Package(version);
                context.Response.ContentType = "application/zip";
            }
            else
            {
                return false;
            }
            Console.WriteLine("web {0} → version {1}", path, version);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
            return true;
        }

        /// <summary>
        /// The package: a folder holding one note file, zipped; the note is named so the unzipped
        /// package can be seen in the program folder.
        /// </summary>
        private static byte[] Package(string version)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "UpdateNote.txt"), "GarvoRio " + version + " (stand-in update package)");
            ZipFile.CreateFromDirectory(folder, folder + ".zip");
            byte[] bytes = File.ReadAllBytes(folder + ".zip");
            Directory.Delete(folder, true);
            File.Delete(folder + ".zip");
            return bytes;
        }
    }
}
