// Stands in for the maker's SLib library (not served by any registry): decryption of stored card numbers.
using System;
using System.Security.Cryptography;
using System.Text;

namespace SLib.Security
{
	public static class TransCrypt
	{
		public enum CryptAlgorithmEnum
		{
			Rijndael
		}

		/// <summary>Decrypts base-64 text enciphered with AES (Rijndael, CBC, PKCS7) under a key and IV derived from the pass phrase (SHA-256 and MD5 of it).</summary>
		public static string Decrypt(string cipherText, CryptAlgorithmEnum algorithm, string passPhrase)
		{
			if (string.IsNullOrEmpty(cipherText))
				return cipherText;
			byte[] phrase = Encoding.UTF8.GetBytes(passPhrase ?? string.Empty);
			using (Aes aes = Aes.Create())
			{
				aes.Key = SHA256.HashData(phrase);
				aes.IV = MD5.HashData(phrase);
				byte[] cipher = Convert.FromBase64String(cipherText);
				return Encoding.UTF8.GetString(aes.DecryptCbc(cipher, aes.IV));
			}
		}
	}
}
