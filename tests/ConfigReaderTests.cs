/*
 * Checks that ConfigReader decrypts Base64 DES text from config files beside its assembly, and
 * that it returns fixed defaults when a file is empty or not Base64. Each test rewrites the same
 * file, so the second assertion sees only the second write.
 */
namespace readpid
{
    using System.IO;
    using Xunit;
    // Made by: printf TEXT | openssl enc -des-cbc -K 4348414e47454d45 -iv 4348414e47454d45 -a -provider legacy
    public class ConfigReaderTests
    {
        ConfigReader reader = new ConfigReader();

        static void Write(string name, string text)
        {
            // Overwrites any earlier file of that name in the directory of the assembly holding
            // ConfigReader.
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(typeof(ConfigReader).Assembly.Location), name), text);
        }

        [Fact]
        public void Readpid()
        {
            Write("config.txt", "Ylaw4EMf1tv/QQVW4Cl6RFrWiRMpeHOSzZbhSpdsAaA=");
            Assert.Equal("mm_12345678_1234567_7654321", reader.readpid());
            Write("config.txt", "");
            Assert.Equal("mm_00000000_0000000_0000000", reader.readpid());
        }

        [Fact]
        public void Readbuyid()
        {
            Write("config2.txt", "l9NXwN3YwVM=");
            Assert.Equal("20001", reader.readbuyid());
            Write("config2.txt", "not base64!");
            Assert.Equal("16043", reader.readbuyid());
        }
    }
}
