using System;

namespace CekTakipPro
{
    /// <summary>
    /// Writes an amount out in Turkish words as a cheque gives it: each word capitalised, the words
    /// joined without spaces, the lira followed by "TL" and any kuruş by "Kr", as in
    /// "BinBeşYüzYirmiÜçTL,ElliKr".
    /// </summary>
    public static class SayiYaziCevir
    {
        static readonly string[] birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
        static readonly string[] onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
        static readonly string[] gruplar = { "", "Bin", "Milyon", "Milyar", "Trilyon" };

        public static string NumberToTextForMoney(double sayi)
        {
            // Trilyon is the largest group, so a thousand trillion or more cannot be named.
            if (sayi < 0 || sayi >= 1e15)
                throw new ArgumentOutOfRangeException("sayi", sayi, "Tutar 0 ile 999 trilyon arasında olmalıdır.");

            // The amount is rounded to two decimals: the whole part is the lira, the rest the kuruş.
            double lira = Math.Floor(sayi);
            int kurus = (int)Math.Round((sayi - lira) * 100, MidpointRounding.AwayFromZero);
            if (kurus == 100)
            {
                lira++;
                kurus = 0;
            }

            string yazi = Yaziyla((long)lira) + "TL";
            if (kurus > 0)
                yazi += "," + Yaziyla(kurus) + "Kr";
            return yazi;
        }

        static string Yaziyla(long sayi)
        {
            if (sayi == 0)
                return "Sıfır";

            string yazi = "";
            for (int grup = 0; sayi > 0; grup++, sayi /= 1000)
            {
                int uclu = (int)(sayi % 1000);
                if (uclu == 0)
                    continue;
                // Turkish says Bin and Yüz where one thousand or one hundred is meant, not BirBin
                // or BirYüz; a million is still BirMilyon.
                string ucluYazi = grup == 1 && uclu == 1 ? ""
                    : (uclu >= 200 ? birler[uclu / 100] : "") + (uclu >= 100 ? "Yüz" : "") + onlar[uclu / 10 % 10] + birler[uclu % 10];
                yazi = ucluYazi + gruplar[grup] + yazi;
            }
            return yazi;
        }
    }
}
