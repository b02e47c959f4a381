/*
 * Checks that the Md5 proxy gives lowercase hex digests, that text and its UTF-8 bytes hash alike,
 * and that null input fails in native code.
 */
using System.Text;
using Facepunch.Crypt;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Xunit;

namespace Tests
{
    public class Md5Tests
    {
        [Fact]
        public void CalculatesTheDigestOfTextAndOfBytes()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Md5.Calculate("abc"));
            // The non-ASCII é shows that the text overload hashes the UTF-8 encoding of the
            // string.
            Assert.Equal(Md5.Calculate("héllo"), Md5.Calculate(new Il2CppStructArray<byte>(Encoding.UTF8.GetBytes("héllo"))));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Md5.Calculate(new Il2CppStructArray<byte>(Encoding.UTF8.GetBytes("abc"))));
        }

        [Fact]
        public void NullInputThrowsFromTheNativeCode()
        {
            Assert.Throws<Il2CppException>(() => Md5.Calculate((string)null));
            Assert.Throws<Il2CppException>(() => Md5.Calculate((Il2CppStructArray<byte>)null));
        }
    }
}
