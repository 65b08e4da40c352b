/*
 * Encrypts and decrypts strings with Triple DES, using a key and IV derived from the static
 * strKey. Text is encoded as UTF-16 and ciphertext is carried as Base64. Both methods derive the
 * key material identically, so a string decrypts only while strKey matches the value it was
 * encrypted under. Exceptions are logged and turned into an empty string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Security.Cryptography;

namespace evverel
{
    /// <summary>
    /// 描述:3DES加密解密
    /// 说明:unicode编码开发,支持汉语
    /// </summary>
    public class TripleDES
    {
        /// <summary>
        /// This is public and mutable: reassigning it changes the key for every later call in both
        /// methods.
        /// </summary>
        public static string strKey = "PLACEHOLDER_SYSTEM_KEY_0";

        /// <summary>
        /// Singleton模式
        /// </summary>
        private static TripleDES instanse = null;
        private static object lockHelper = new object();

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TripleDES()
        {
        }

        /// <summary>
        /// 获得静态实例对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TripleDES instance()
        {
            // The check and the creation share one lock, so concurrent first calls create a single
            // instance.
            lock (lockHelper)
            {
                if (instanse == null)
                {
                    instanse = new TripleDES();
                }
                return instanse;
            }
        }

        /// <summary>
        /// 使用缺省密钥字符串加密
        /// </summary>
        /// <param name="strToEncrypt">要加密的字符串</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string EncryptWithKey(string strToEncrypt)
        {
            try
            {
                // UnicodeEncoding is UTF-16 with two bytes per character, so "ab" becomes 4 bytes.
                // A null input throws here and is caught below.
                byte[] bytToEncrypt = new System.Text.UnicodeEncoding().GetBytes(strToEncrypt);
                // With a null salt, the same strKey always yields the same key and IV.
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(strKey, null);
                // GetBytes continues one derived stream, so the IV is the 8 bytes that follow the
                // 24-byte key. Decryption must request the same sizes in the same order.
                byte[] Key = pdb.GetBytes(24);
                byte[] IV = pdb.GetBytes(8);

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // The provider's defaults are CBC mode with PKCS7 padding.
                TripleDESCryptoServiceProvider tdsp = new TripleDESCryptoServiceProvider();

                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms,
                    tdsp.CreateEncryptor(Key, IV), System.Security.Cryptography.CryptoStreamMode.Write);

                cs.Write(bytToEncrypt, 0, bytToEncrypt.Length);
                // This writes the padded final block. The 4 bytes of "ab" pad to one 8-byte block,
                // giving 12 Base64 characters.
                cs.FlushFinalBlock();

                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception e)
            {
                StaticDatas.EvveRelLog.ErrorFormat("字符串加密报错：{0}", e);
                return "";
            }
        }

        /// <summary>
        /// 使用缺省密钥字符串解密
        /// </summary>
        /// <param name="strToDecrypt">要解密的字符串</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DecryptWithKey(string strToDecrypt)
        {
            try
            {
                // Malformed Base64 throws FormatException, which is caught below.
                byte[] bytToMemCb = Convert.FromBase64String(strToDecrypt);
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(strKey, null);
                byte[] Key = pdb.GetBytes(24);
                byte[] IV = pdb.GetBytes(8);

                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                TripleDESCryptoServiceProvider tdsp = new TripleDESCryptoServiceProvider();

                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms,
                    tdsp.CreateDecryptor(Key, IV), System.Security.Cryptography.CryptoStreamMode.Write);

                cs.Write(bytToMemCb, 0, bytToMemCb.Length);
                // A wrong key or altered data usually fails the padding check here with a
                // CryptographicException.
                cs.FlushFinalBlock();

                return new System.Text.UnicodeEncoding().GetString(ms.ToArray());
            }
            catch (Exception e)
            {
                StaticDatas.EvveRelLog.ErrorFormat("字符串解密报错{0}", e);
                return "";
            }
        }
    }
}
