/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, using a key derived from a password and
 * an IV taken from a resolved string. Encrypt returns Base64 text, and Decrypt expects that Base64
 * and returns the UTF-8 text. Both directions must use the same password to get the same key.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace landaDex
{
    class PasswordCipher
    {

        public static string Encrypt(string text, string password)
        {
            MemoryStream ms;
            CryptoStream st;
            byte[] toEncryptArray;

            RijndaelManaged rm;

            // RijndaelManaged's default block is 128 bits, so CreateEncryptor needs these bytes to
            // be exactly 16 long.
            byte[] iv = Encoding.UTF8.GetBytes(ResourceStrings.ResolveString(-1234004274));

            toEncryptArray = Encoding.UTF8.GetBytes(text);

            //Our Actual Key
            PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(password, null);
            // 32 bytes gives a 256-bit key; with a null salt, the same password always derives the
            // same key.
            byte[] pdb = passwordDeriveBytes.GetBytes(32);

            rm = new RijndaelManaged();
            rm.Mode = CipherMode.CBC;
            ICryptoTransform ict = rm.CreateEncryptor(pdb, iv);

            ms = new MemoryStream();
            st = new CryptoStream(ms, ict, CryptoStreamMode.Write);
            st.Write(toEncryptArray, 0, toEncryptArray.Length);
            // Writes the padded last block; without it the stream would lack the final block.
            st.FlushFinalBlock();
            byte[] returnB = ms.ToArray();

            ms.Close();
            st.Close();

            return Convert.ToBase64String(returnB);
        

        }
        public static string Decrypt(string text, string password)
        {
            byte[] toB;
            RijndaelManaged rm;
            MemoryStream ms;
            CryptoStream cs;
            byte[] iv = Encoding.ASCII.GetBytes(ResourceStrings.ResolveString(-1234004274));

            toB = Convert.FromBase64String(text);

            //Key
            PasswordDeriveBytes passDB = new PasswordDeriveBytes(password, null);
            byte[] keyAr = passDB.GetBytes(32);
            //Decrypt

            rm = new RijndaelManaged();
            rm.Mode = CipherMode.CBC;
            ICryptoTransform crTr = rm.CreateDecryptor(keyAr, iv);

            ms = new MemoryStream(toB);

            cs = new CryptoStream(ms, crTr, CryptoStreamMode.Read);
            // Padding makes the ciphertext at least as long as the plaintext, so this buffer fits
            // it: 5 text bytes encrypt to 16, the buffer is 16 bytes and numRead is 5.
            byte[] result = new byte[toB.Length];

            int numRead = cs.Read(result, 0, result.Length);

            ms.Close();
            cs.Close();

            return Encoding.UTF8.GetString(result, 0, numRead);
        }
    }
}
