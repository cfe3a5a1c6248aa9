// Stand-in for the host's add-on SDK: the services the host hands to add-ons (sessions,
// installation paths, encryption), with only the members the add-ons call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RemoteDesktopManager.AddOn
{
    public interface ISession
    {
        string Name { get; set; }
        string Host { get; set; }
        ConnectionKind Kind { get; }
        string Group { get; set; }
        string Description { get; set; }
        bool OpenEmbedded { get; set; }
        /// <summary>
        /// Every value set through SetProperty, keyed "section/name" ("name" alone when the
        /// section is null).
        /// </summary>
        IDictionary<string, object> Properties { get; }
        void SetProperty(string section, string name, object value);
    }

    public static class AddOnServices
    {
        class Session : ISession
        {
            public string Name { get; set; }
            public string Host { get; set; }
            public ConnectionKind Kind { get; set; }
            public string Group { get; set; }
            public string Description { get; set; }
            public bool OpenEmbedded { get; set; }
            public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

            public void SetProperty(string section, string name, object value)
            {
                Properties[section == null ? name : section + "/" + name] = value;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        static readonly Dictionary<string, KeyValuePair<string, string[]>> installations = new Dictionary<string, KeyValuePair<string, string[]>>();

        public static ISession CreateSession(string name, string host, ConnectionKind kind)
        {
            return new Session { Name = name, Host = host, Kind = kind };
        }

        public static void RegisterInstallationPath(string installationProcessUrl, string applicationName, string path, string[] executables,
            string title, string hint, string downloadUrl, Image smallImage, Image largeImage)
        {
            installations[applicationName] = new KeyValuePair<string, string[]>(path, executables);
        }

        public static string GetInstallationPath(string applicationName)
        {
            KeyValuePair<string, string[]> installation;
            return installations.TryGetValue(applicationName, out installation) ? installation.Key : null;
        }

        /// <summary>
        /// True when the registered path holds every registered executable.
        /// </summary>
        public static bool EnsureConfiguredInstallationPath(string applicationName)
        {
            KeyValuePair<string, string[]> installation;
            if (!installations.TryGetValue(applicationName, out installation) || string.IsNullOrEmpty(installation.Key))
                return false;
            return Array.TrueForAll(installation.Value, exe => File.Exists(Path.Combine(installation.Key, exe)));
        }

        /// <summary>
        /// AES with a key derived from the key string; the random IV leads the Base64 text.
        /// </summary>
        public static string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(result, 0);
                cipher.CopyTo(result, aes.IV.Length);
                return Convert.ToBase64String(result);
            }
        }

        public static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = CreateAes(key))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
            }
        }

        static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            return aes;
        }
    }
}
