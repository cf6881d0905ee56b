using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace S3DSEncDec
{
    // Triple DES encryption of settings, passwords and data files; the ciphertext is base64 text.
    public class S3DS
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("S3DS-MiteRenNet-UploadMg");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("S3DS-IV8");

        private ICryptoTransform CreateTransform(bool encrypt)
        {
            TripleDES des = TripleDES.Create();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            return encrypt ? des.CreateEncryptor(Key, IV) : des.CreateDecryptor(Key, IV);
        }

        public string EncryptData(string data)
        {
            byte[] plain = Encoding.UTF8.GetBytes(data);
            return Convert.ToBase64String(this.CreateTransform(true).TransformFinalBlock(plain, 0, plain.Length));
        }

        public string DecryptData(string data)
        {
            byte[] cipher = Convert.FromBase64String(data);
            return Encoding.UTF8.GetString(this.CreateTransform(false).TransformFinalBlock(cipher, 0, cipher.Length));
        }

        // decrypt a file in place; a file that isn't encrypted throws and stays as it was
        public void DecryptFile(string path)
        {
            string plain = this.DecryptData(File.ReadAllText(path));
            File.WriteAllText(path, plain);
        }
    }
}
