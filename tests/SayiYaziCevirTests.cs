/*
 * Checks how SayiYaziCevir.NumberToTextForMoney spells an amount as Turkish words run together.
 * Lira come before TL, and kuruş follow a comma and Kr. Groups reach trilyon, and amounts outside
 * the accepted range throw ArgumentOutOfRangeException.
 */
using System;
using CekTakipPro;
using Xunit;

namespace CekTakip.Tests
{
    public class SayiYaziCevirTests
    {
        [Fact]
        public void BinVeYuzBirSozcuksuzOkunurMilyonBirle()
        {
            // Bin and Yüz take no Bir in front of them, but Milyon does, as 1001100 →
            // BirMilyonBinYüzTL shows.
            Assert.Equal("BinTL", SayiYaziCevir.NumberToTextForMoney(1000));
            Assert.Equal("YüzBirTL", SayiYaziCevir.NumberToTextForMoney(101));
            Assert.Equal("İkiYüzOnTL", SayiYaziCevir.NumberToTextForMoney(210));
            Assert.Equal("OnBirBinTL", SayiYaziCevir.NumberToTextForMoney(11000));
            Assert.Equal("BirMilyonBinYüzTL", SayiYaziCevir.NumberToTextForMoney(1001100));
        }

        [Fact]
        public void KurusVirgulVeKrIleYazilir()
        {
            Assert.Equal("BinBeşYüzYirmiÜçTL,ElliKr", SayiYaziCevir.NumberToTextForMoney(1523.5));
            Assert.Equal("SıfırTL,DokuzKr", SayiYaziCevir.NumberToTextForMoney(0.09));
            // Kuruş are rounded to two places: 20.339 gives OtuzDört, and 0.999 rounds up to a
            // whole lira with no Kr part at all.
            Assert.Equal("YirmiTL,OtuzDörtKr", SayiYaziCevir.NumberToTextForMoney(20.339));
            Assert.Equal("BirTL", SayiYaziCevir.NumberToTextForMoney(0.999));
        }

        [Fact]
        public void GruplarTrilyonaKadarOkunur()
        {
            Assert.Equal("İkiMilyonTL", SayiYaziCevir.NumberToTextForMoney(2000000));
            Assert.Equal("ÜçMilyarTL", SayiYaziCevir.NumberToTextForMoney(3000000000));
            // 999999999999999 is the largest amount spelled out; 1e15, one more than it, is
            // rejected below.
            Assert.Equal("DokuzYüzDoksanDokuzTrilyonDokuzYüzDoksanDokuzMilyarDokuzYüzDoksanDokuzMilyonDokuzYüzDoksanDokuzBinDokuzYüzDoksanDokuzTL",
                SayiYaziCevir.NumberToTextForMoney(999999999999999));
        }

        [Fact]
        public void EksiVeAralikDisiTutarHataVerir()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => SayiYaziCevir.NumberToTextForMoney(-1));
            Assert.Throws<ArgumentOutOfRangeException>(() => SayiYaziCevir.NumberToTextForMoney(1e15));
        }
    }
}
