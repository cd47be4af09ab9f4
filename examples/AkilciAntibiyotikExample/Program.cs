// Example: does the native caller's part and prints the string returned ("" when it is empty).
// Usage: AkilciAntibiyotikExample.exe tani <user> <password> <penicillin allergy 0/1> <patient TC> <age>
//            <fever 0/1> <tonsil lesion 0/1> <ICD-10 code> <swollen lymph nodes 0/1> <cough 0/1>
//        AkilciAntibiyotikExample.exe test <user> <password> <penicillin allergy 0/1> <patient TC> <age>
//            <ICD-10 code> <test result: 1 negative, 2 positive>
using System;
using AkilciAntibiyotikNS;

static class Program
{
    static void Main(string[] a)
    {
        string sonuc = a[0] == "tani"
            ? AkilciAntibiyotik.TaniDegerlendir(a[1], a[2], int.Parse(a[3]), long.Parse(a[4]), int.Parse(a[5]), int.Parse(a[6]), int.Parse(a[7]), a[8], int.Parse(a[9]), int.Parse(a[10]))
            : AkilciAntibiyotik.TestSonucuGir(a[1], a[2], int.Parse(a[3]), long.Parse(a[4]), int.Parse(a[5]), a[6], int.Parse(a[7]));
        Console.WriteLine(sonuc.Length == 0 ? "\"\"" : sonuc);
    }
}
