using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ElsaNia
{
	/// <summary>
	/// Inneholder funksjoner for &aring; legge kryptering og dekryptering rundt filstr&oslash;mmer.
	/// </summary>
	public static class Filmaskering
	{
        private const string PO = "PLACEHOLDER_PASSPHRASE";

		/// <summary>
		/// Legger til et RijndaelManaged-dekrypteringsstr&oslash;m rundt innstr&oslash;mmen.
		/// </summary>
	    public static Stream addDecryptorStream(Stream innstroem)
	    {
		    // The key and IV are derived from the passphrase alone, so every call yields the same
		    // pair and files written by addEncryptorStream can be read back here.
		    SymmetricAlgorithm rijndael = new RijndaelManaged();
		    byte[] salt = new UnicodeEncoding().GetBytes(PO);
		    Rfc2898DeriveBytes noekkelgenerator = new Rfc2898DeriveBytes(PO, MD5.Create().ComputeHash(salt), 100);

		    // Key bytes must be taken before IV bytes; the encryptor takes them in the same order,
		    // and swapping them breaks round-tripping.
		    return new CryptoStream(innstroem, rijndael.CreateDecryptor(noekkelgenerator.GetBytes(32), noekkelgenerator.GetBytes(16)), CryptoStreamMode.Read);
	    }

		/// <summary>
		/// Tilsvarende addDecryptorStream, men for kryptering.
		/// </summary>
		public static Stream addEncryptorStream(Stream utstroem)
		{
			SymmetricAlgorithm rijndael = new RijndaelManaged();
			byte[] salt = new UnicodeEncoding().GetBytes(PO);
			Rfc2898DeriveBytes noekkelgenerator = new Rfc2898DeriveBytes(PO, MD5.Create().ComputeHash(salt), 100);

			// Disposing the returned stream flushes the final padded block; without it the file
			// cannot be decrypted.
			return new CryptoStream(utstroem, rijndael.CreateEncryptor(noekkelgenerator.GetBytes(32), noekkelgenerator.GetBytes(16)), CryptoStreamMode.Write);
		}
	}
}
