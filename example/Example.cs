/*
 * Command-line round trip: encrypts UTF-8 args[1] with ASCII seed args[0], prints the code and hex
 * ciphertext, then decrypts and prints the text.
 */
#:project ../src/DCFN.csproj
using System.Text;
using TalviTec.DCFN;

byte[] seed = Encoding.ASCII.GetBytes(args[0]);
int r = DCFNProxy.Encrypt(Encoding.UTF8.GetBytes(args[1]), seed, out byte[] crypto);
Console.WriteLine($"Encrypt {r} {Convert.ToHexString(crypto)}");
r = DCFNProxy.Decrypt(crypto, seed, out byte[] plain);
Console.WriteLine($"Decrypt {r} {Encoding.UTF8.GetString(plain)}");
