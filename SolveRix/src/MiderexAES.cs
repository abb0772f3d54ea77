/*
 * Encrypts and decrypts strings and whole text files with AES-128 in CBC mode with PKCS7 padding,
 * passing ciphertext around as Base64. GetRijndaelManaged builds every cipher from a secret
 * string, and the string and file methods then hand their bytes to the byte-level Encrypt or
 * Decrypt. The overloads without a key use a fixed built-in key string. The file methods read the
 * whole file, transform its text and overwrite the same file.
 */
using System;
using System.Linq;
using System.Text;

using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;

namespace SolveRix
{
    public class ArbAES
    {

        public RijndaelManaged GetRijndaelManaged(String secretKey)
        {
            // The key is the secret's UTF-8 bytes, zero-padded or truncated to 16 bytes, so "abc"
            // gives 3 bytes plus 13 zeros. A 20-byte secret keeps only its first 16 bytes. The
            // same bytes also serve as the IV.
            var keyBytes = new byte[16];
            var secretKeyBytes = Encoding.UTF8.GetBytes(secretKey);
            Array.Copy(secretKeyBytes, keyBytes, Math.Min(keyBytes.Length, secretKeyBytes.Length));
            return new RijndaelManaged
            {
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7,
                KeySize = 128,
                BlockSize = 128,
                Key = keyBytes,
                IV = keyBytes
            };
        }

        public byte[] Encrypt(byte[] plainBytes, RijndaelManaged rijndaelManaged)
        {
            // The whole buffer is processed in one call. PKCS7 always adds padding, so 16
            // plaintext bytes become 32 ciphertext bytes.
            return rijndaelManaged.CreateEncryptor()
                .TransformFinalBlock(plainBytes, 0, plainBytes.Length);
        }

        public byte[] Decrypt(byte[] encryptedData, RijndaelManaged rijndaelManaged)
        {
            // Padding is stripped here, so a wrong key or damaged data can throw instead of
            // returning bytes.
            return rijndaelManaged.CreateDecryptor()
                .TransformFinalBlock(encryptedData, 0, encryptedData.Length);
        }

        public String Encrypt(string plainText, string key)
        {
            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(Encrypt(plainBytes, GetRijndaelManaged(key)));
        }

        public String Encrypt(string plainText)
        {
            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(Encrypt(plainBytes, GetRijndaelManaged("DEFAULT_KEY_PLACEHOLDER")));
        }

        public String Decrypt(string encryptedText, string key)
        {
            // Bad Base64 or a failed decryption is shown in a message box, and the caller gets an
            // empty string.
            try
            {
                var encryptedBytes = Convert.FromBase64String(encryptedText);
                return Encoding.UTF8.GetString(Decrypt(encryptedBytes, GetRijndaelManaged(key)));
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return "";
            }




        }
        public String Decrypt(string encryptedText)
        {
            // Empty input skips decryption. Unlike the keyed overload, other failures propagate to
            // the caller.
            if (encryptedText == "")
            {
                return "";
            }

            var encryptedBytes = Convert.FromBase64String(encryptedText);
            return Encoding.UTF8.GetString(Decrypt(encryptedBytes, GetRijndaelManaged("DEFAULT_KEY_PLACEHOLDER")));
        }



        public bool EncryptFile(string file, string password)
        {
            try
            {
                StreamReader reader = new StreamReader(file, Encoding.UTF8);
                string fileText = reader.ReadToEnd();
                reader.Close();
                // The file is overwritten only after encryption succeeds, so a read or encryption
                // failure leaves it untouched and returns false.
                fileText = Encrypt(fileText, password);

                StreamWriter writer = new StreamWriter(file, false, Encoding.UTF8);
                // WriteLine appends a newline after the Base64 text.
                writer.WriteLine(fileText);
                writer.Close();

                return true;
            }
            catch
            {
                return false;
            }

        }

        public bool DecryptFile(string file, string password)
        {
            try
            {
                StreamReader reader = new StreamReader(file, Encoding.UTF8);
                string fileText = reader.ReadToEnd();
                reader.Close();
                // Convert.FromBase64String ignores whitespace, so the trailing newline written by
                // EncryptFile does not break decoding. A wrong password throws before the writer
                // opens, which leaves the file unchanged.
                fileText = Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(fileText), GetRijndaelManaged(password)));

                StreamWriter writer = new StreamWriter(file, false, Encoding.UTF8);
                // WriteLine appends a newline, so each encrypt and decrypt round trip adds one
                // line ending to the file's text.
                writer.WriteLine(fileText);
                writer.Close();
                return true;

            }
            catch
            {
                return false;
            }
        }
    }
}
