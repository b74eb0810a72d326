using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Bralerio.TalmeRia.CryptionClient
{
    /// <summary>
    /// Edycje programu; kilka nazw jednej edycji, tak jak używa ich kod.
    /// </summary>
    public enum PROG_TYPE
    {
        Renvonix,
        RENVONIX = Renvonix,
        Renvonix_Part = Renvonix,
        SolidEdge,
        SOLID_EDGE = SolidEdge,
        Sld_Part = SolidEdge,
        BCZ,
        TIME_LIMITED_DEMO
    }

    /// <summary>Brak uprawnień do otwarcia pliku danej kategorii.</summary>
    public class WrongPermission : Exception
    {
        public WrongPermission(string message) : base(message) { }
    }

    /// <summary>Kod rejestracyjny jest niepoprawny.</summary>
    public class BczRegCodeNotValidException : Exception
    {
        public BczRegCodeNotValidException(string message) : base(message) { }
    }

    /// <summary>Okres bezpłatnych aktualizacji kodu skończył się przed datą wydania programu.</summary>
    public class BczRegCodeOldDateException : Exception
    {
        public BczRegCodeOldDateException(string message) : base(message) { }
    }

    /// <summary>
    /// Pliki danych (nagłówek z numerem typu, uprawnienia) i licencja (klucz programu, kod rejestracyjny).
    /// Kod: 4 cyfry hex - ostatni dzień bezpłatnych aktualizacji (dni od 2000-01-01), 4 - bity uprawnień
    /// (bit i = kategoria i), 8 - pierwsze 4 bajty SHA-1 z klucza programu i pierwszych 8 cyfr.
    /// </summary>
    public class CryptoClient
    {
        static readonly DateTime CODE_EPOCH = new DateTime(2000, 1, 1);
        const int CODE_LENGTH = 16;

        readonly PROG_TYPE progType;

        public CryptoClient() : this(PROG_TYPE.Renvonix) { }

        public CryptoClient(PROG_TYPE type)
        {
            progType = type;
        }

        /// <summary>Klucz programu: 16 cyfr hex z nazwy komputera i edycji.</summary>
        public string ProgramKey
        {
            get { return Hex(Sha1(Environment.MachineName.ToUpperInvariant() + "|" + (int)progType), 8); }
        }

        /// <summary>Numer typu z pierwszej linii pliku, "" gdy go nie ma.</summary>
        public string GetFileTypeNr(string path)
        {
            int type;
            byte[] payload;
            return ReadFile(path, out type, out payload) ? type.ToString(CultureInfo.InvariantCulture) : "";
        }

        /// <summary>Zawartość pliku bez nagłówka; WrongPermission gdy typ pliku nie jest dozwolony.</summary>
        public byte[] OpenFile(long ticks, string path, bool[] permissions, DateTime dateApplication)
        {
            int type;
            byte[] payload;
            if (ReadFile(path, out type, out payload) && (type >= permissions.Length || !permissions[type]))
                throw new WrongPermission(path);
            return payload;
        }

        public bool ValidateCode(long ticks, string code, DateTime dateApplication)
        {
            if (string.IsNullOrEmpty(code))
                return false;
            if (!IsHex(code) || code.Length != CODE_LENGTH)
                throw new BczRegCodeNotValidException(code);
            string check = Hex(Sha1(ProgramKey + code.Substring(0, 8).ToUpperInvariant()), 4);
            if (string.Compare(check, code.Substring(8), StringComparison.OrdinalIgnoreCase) != 0)
                throw new BczRegCodeNotValidException(code);
            if (GetExpirationDateFromCode(code) < dateApplication)
                throw new BczRegCodeOldDateException(code);
            return true;
        }

        public DateTime GetExpirationDateFromCode(string code)
        {
            return CODE_EPOCH.AddDays(int.Parse(code.Substring(0, 4), NumberStyles.HexNumber));
        }

        public bool[] GetAllowedTypesFromCode(string code)
        {
            int bits = int.Parse(code.Substring(4, 4), NumberStyles.HexNumber);
            bool[] allowed = new bool[16];
            for (int i = 0; i < allowed.Length; i++)
                allowed[i] = (bits & (1 << i)) != 0;
            return allowed;
        }

        static bool ReadFile(string path, out int type, out byte[] payload)
        {
            byte[] data = File.ReadAllBytes(path);
            int end = Array.IndexOf(data, (byte)'\n');
            type = -1;
            payload = data;
            if (end < 0 || !int.TryParse(Encoding.ASCII.GetString(data, 0, end).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out type))
                return false;
            payload = new byte[data.Length - end - 1];
            Array.Copy(data, end + 1, payload, 0, payload.Length);
            return true;
        }

        static bool IsHex(string text)
        {
            foreach (char c in text)
                if (!Uri.IsHexDigit(c)) return false;
            return true;
        }

        static byte[] Sha1(string text)
        {
            using (SHA1 sha = SHA1.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        static string Hex(byte[] bytes, int count)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < count; i++)
                text.Append(bytes[i].ToString("X2"));
            return text.ToString();
        }
    }
}
