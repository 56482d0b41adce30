using System.Linq;

namespace TalviTec.DCFN
{
	using DCFAModule = DCFAManaged.DCFAModule;

	public class DCFNProxy
	{
		// 暗号化
		// seed : 16 byte
		// plain : 任意
		// return : <0以外は未検証
		// 使い方
		// byte[] crypto;
		// int r = Encrypt( plain_array, seed_16_array, out crypto );
		public static int Encrypt(byte[] plain, byte[] seed, out byte[] crypto)
		{
			crypto = null;

			int crypto_size = DCFAModule.CSize(plain.Length);

			// A negative size is an error code from the module and is returned unchanged, leaving
			// crypto null.
			if (crypto_size < 0) return crypto_size;

			crypto = new byte[crypto_size];

			return DCFAModule.DataEC(seed, plain, crypto);
		}

		// 復号
		// seed : 16 byte
		// crypto : Encrypt で生成した配列
		// return : <0以外は未検証
		public static int Decrypt(byte[] crypto, byte[] seed, out byte[] plain)
		{
			plain = null;

			int plain_size = DCFAModule.PSize(crypto.Length);

			if (plain_size < 0) return plain_size;

			plain = new byte[plain_size];

			int plain_extract_size = DCFAModule.DataDC(seed, crypto, plain);

			// On failure plain stays the untrimmed buffer.
			if (plain_extract_size < 0) return plain_extract_size;

			// DataDC may recover fewer bytes than PSize reserved, so the buffer is cut to the
			// returned count; plain always ends exactly plain_extract_size long.
			plain = plain.Take(plain_extract_size).ToArray();

			return plain_extract_size;
		}

	}
}
