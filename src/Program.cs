/*
 * Reads an integer price and an integer percentage rate from the console, then prints the price
 * less the truncated discount. It offers one recalculation: "i" keeps the price with a new rate,
 * and "f" keeps the rate with a new price. Main runs this single pass.
 */
using System;

namespace İndirim_Uygulaması
{
    class Program
    {
        static void Main(string[] args)
        {
            Uygulama();
            // Holds the console open until Enter is pressed after the last result.
            Console.ReadLine();
        }
        static void Uygulama()
        {
            Console.WriteLine("Merhaba, indirim belirleme programına hoşgeldiniz! Ürün fiyatını giriniz!");
            // Convert.ToInt32 turns a null from ReadLine into 0 and throws on text that is not an
            // int.
            int urunFiyati = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Yüzde cinsinden indirim oranını giriniz!");
            int indirimOrani = Convert.ToInt32(Console.ReadLine());
            // Integer arithmetic: the product is taken before dividing, and the division truncates
            // toward zero, so 199 at 15% gives 2985/100 = 29 off and 170. A large price times the
            // rate is taken in long, so it does not overflow int.
            int indirimMiktari = (int)((long)urunFiyati * indirimOrani / 100);
            int sonFiyat = urunFiyati - indirimMiktari;
            Console.WriteLine("Ürünün indirimli fiyatı: " + sonFiyat);
            Console.WriteLine("İndirim oranı veya fiyat üzerinde değişiklik yapmak ister misiniz? Seçenekler: i, f, hayır");
            string indirimSeçeneği = Console.ReadLine();
            // The match is exact and case-sensitive, so "hayır", "I" or any other answer skips
            // recalculation.
            if (indirimSeçeneği == "i")
            {
                Console.WriteLine("Yeni indirim oranını giriniz!");
                int yeniIndirim = Convert.ToInt32(Console.ReadLine());
                int yeniIndirimMiktarı = (int)((long)urunFiyati * yeniIndirim / 100);
                int yeniFiyat = urunFiyati - yeniIndirimMiktarı;
                Console.WriteLine("Ürünün indirimli fiyatı: " + yeniFiyat);
            }
            else if (indirimSeçeneği == "f")
            {
                Console.WriteLine("Yeni ürün fiyatını giriniz!");
                int yeniUrunFiyati = Convert.ToInt32(Console.ReadLine());
                // The original rate applies to the new price, so 300 at 15% gives 4500/100 = 45
                // off and 255.
                int yeniIndirimMiktarı = (int)((long)yeniUrunFiyati * indirimOrani / 100);
                int yeniFiyat = yeniUrunFiyati - yeniIndirimMiktarı;
                Console.WriteLine("Ürünün indirimli fiyatı: " + yeniFiyat);
            }
        }
    }
}
