// Stand-in for the DCFAManaged module, which can't be had here.
using System.Security.Cryptography;

namespace DCFAManaged
{
	public static class DCFAModule
	{
		public static int CSize(int plain_size) => (plain_size / 16 + 1) * 16;

		// -2 : no crypto has this length
		public static int PSize(int crypto_size) => crypto_size % 16 == 0 ? crypto_size : -2;

		public static int DataEC(byte[] seed, byte[] plain, byte[] crypto) => Cbc(seed, plain, crypto, false);

		public static int DataDC(byte[] seed, byte[] crypto, byte[] plain) => Cbc(seed, crypto, plain, true);

		// AES-CBC, PKCS7 padding, seed as key; -1 : bad seed or padding
		static int Cbc(byte[] seed, byte[] from, byte[] to, bool decrypt)
		{
			try
			{
				using var aes = Aes.Create();
				aes.Key = seed;
				return decrypt ? aes.DecryptCbc(from, new byte[16], to) : aes.EncryptCbc(from, new byte[16], to);
			}
			catch (CryptographicException)
			{
				return -1;
			}
		}
	}
}
