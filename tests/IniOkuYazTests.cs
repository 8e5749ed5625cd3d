/*
 * Checks that iniOkuYaz, pointed at a file that does not yet exist, writes sections and keys into
 * it and reads them back, with section and key names matched regardless of case.
 */
using System.IO;
using System.Linq;
using CekTakipPro;
using Xunit;

namespace CekTakip.Tests
{
    public class IniOkuYazTests
    {
        [Fact]
        public void YazilanDegerlerGeriOkunur()
        {
            string dosya = Path.GetTempFileName();
            // GetTempFileName creates the file, so it is deleted to let iniYaz build it from
            // nothing.
            File.Delete(dosya);
            iniOkuYaz ini = new iniOkuYaz();
            ini.iniFile = dosya;

            ini.iniYaz("Ayarlar", "Firma", "Kaya Ticaret");
            ini.iniYaz("Ayarlar", "Yil", "2026");
            ini.iniYaz("Yazici", "Ad", "Ofis");
            // This differs from the first write only in case, so it must replace Firma rather than
            // add a key, leaving one firma line.
            ini.iniYaz("ayarlar", "firma", "Yılmaz Ltd.");

            Assert.Equal("Yılmaz Ltd.", ini.iniOku("Ayarlar", "Firma"));
            Assert.Equal("2026", ini.iniOku("Ayarlar", "Yil"));
            Assert.Equal("Ofis", ini.iniOku("YAZICI", "ad"));
            Assert.Equal("", ini.iniOku("Yazici", "Yil"));
            Assert.Equal("", ini.iniOku("Yok", "Ad"));
            Assert.Equal(new[] { "[Ayarlar]", "firma=Yılmaz Ltd.", "Yil=2026", "[Yazici]", "Ad=Ofis" }, File.ReadAllLines(dosya), System.StringComparer.OrdinalIgnoreCase);
            File.Delete(dosya);
        }
    }
}
