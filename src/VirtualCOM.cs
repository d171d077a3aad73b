using System;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace TELLEDOR
{
    /// <summary>
    /// Der virtuelle COM-Port des Bedienteils und seine Telegramme.
    /// Telegramm: [Länge, Kommando, Daten..., Prüfsumme]. Die Länge zählt jedes Byte, die Prüfsumme
    /// ist die Summe aller Bytes davor modulo 256. Die Antwort hat denselben Aufbau und dasselbe
    /// Kommando; eine Fehlerantwort hat Kommando | 0x80 und ein Byte Fehlercode.
    /// </summary>
    public class VirtualCOM
    {
        // Kommandos
        internal const byte PARAMETER_LESEN = 1;
        internal const byte PARAMETER_SCHREIBEN = 2;
        internal const byte BEDIENTEIL_INFO = 3;
        internal const byte ANMELDEN = 4;
        internal const byte PIN_SPERREN = 5;
        internal const byte PIN_ENTSPERREN = 6;
        internal const byte BETRIEBSSTUNDEN_LESEN = 7;
        internal const byte BETRIEBSSTUNDEN_LOESCHEN = 8;

        // Fehlercodes der Fehlerantwort
        internal const byte FEHLER_PARAMETER_ID = 1;
        internal const byte FEHLER_PIN_GESPERRT = 2;

        // Anmeldeschlüssel: Kunde (wie im Telegramm von Strg+Umsch+V), Service, Abmelden
        internal static readonly byte[] SCHLUESSEL_CUSTOMER = { 0x48, 0x45, 0x4C, 0x49, 0x4F, 0x53 };
        internal static readonly byte[] SCHLUESSEL_SERVICE = { 0x53, 0x45, 0x52, 0x56, 0x49, 0x43 };
        internal static readonly byte[] SCHLUESSEL_ABMELDEN = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        private static VirtualCOM instance;
        private MainWindow HWND;
        private SerialPort port = new SerialPort();

        /// <summary>
        /// Lesen/Schreiben mit den Service-Parametern statt den Kunden-Parametern.
        /// </summary>
        public bool ServiceAccess = false;
        /// <summary>
        /// Eine Übertragung der Parameter läuft.
        /// </summary>
        public bool Transmitting = false;

        /// <summary>
        /// Fehlerantwort des Bedienteils (Fehlercode 1 bis 3) oder ungültiges Telegramm (Fehlercode 0).
        /// </summary>
        public class AntwortFehler : Exception
        {
            public readonly byte Fehlercode;

            public AntwortFehler(byte fehlercode, string text) : base(text)
            {
                Fehlercode = fehlercode;
            }
        }

        public static VirtualCOM Instance(MainWindow hwnd)
        {
            if (instance == null)
            {
                instance = new VirtualCOM();
            }
            instance.HWND = hwnd;
            return instance;
        }

        public static VirtualCOM Instance()
        {
            return instance;
        }

        #region Telegramme

        public static byte[] TelegrammBauen(byte kommando, params byte[] daten)
        {
            byte[] telegramm = new byte[daten.Length + 3];
            telegramm[0] = (byte)telegramm.Length;
            telegramm[1] = kommando;
            daten.CopyTo(telegramm, 2);
            telegramm[telegramm.Length - 1] = Pruefsumme(telegramm, telegramm.Length - 1);
            return telegramm;
        }

        /// <summary>
        /// Prüft die Antwort auf ein Kommando und gibt ihre Daten zurück; wirft AntwortFehler bei
        /// falscher Länge, Prüfsumme oder Kommando und bei einer Fehlerantwort.
        /// </summary>
        public static byte[] TelegrammAuswerten(byte kommando, byte[] antwort)
        {
            if (antwort.Length < 3 || antwort[0] != antwort.Length || antwort[antwort.Length - 1] != Pruefsumme(antwort, antwort.Length - 1))
            {
                throw new AntwortFehler(0, "Ungültiges Antworttelegramm");
            }
            if (antwort[1] == (kommando | 0x80))
            {
                throw new AntwortFehler(antwort.Length > 3 ? antwort[2] : (byte)0, "Das Bedienteil meldet einen Fehler");
            }
            if (antwort[1] != kommando)
            {
                throw new AntwortFehler(0, "Antwort auf ein anderes Kommando");
            }
            return antwort.Skip(2).Take(antwort.Length - 3).ToArray();
        }

        private static byte Pruefsumme(byte[] telegramm, int anzahl)
        {
            int summe = 0;
            for (int i = 0; i < anzahl; i++)
            {
                summe += telegramm[i];
            }
            return (byte)summe;
        }

        #endregion Telegramme

        #region Port

        public bool IsOpen()
        {
            return port.IsOpen;
        }

        /// <summary>
        /// Der Port wird vom System noch gelistet.
        /// </summary>
        public bool IsExistant()
        {
            return SerialPort.GetPortNames().Contains(port.PortName);
        }

        internal void Oeffnen(string portName)
        {
            port = new SerialPort(portName, 115200) { ReadTimeout = 1000, WriteTimeout = 1000 };
            port.Open();
            HWND.DebugOutput("Bedienteil an " + portName + " verbunden");
        }

        internal void Schliessen()
        {
            port.Close();
            HWND.DebugOutput("Bedienteil getrennt");
        }

        /// <summary>
        /// Sendet die Bytes unverändert.
        /// </summary>
        public void Send(byte[] daten)
        {
            if (!IsOpen())
            {
                HWND.DebugOutput("Senden nicht möglich: kein Bedienteil verbunden");
                return;
            }
            port.Write(daten, 0, daten.Length);
            HWND.DebugOutput("Gesendet: " + BitConverter.ToString(daten));
        }

        /// <summary>
        /// Sendet ein Kommando und wartet auf die Antwort; gibt deren Daten zurück.
        /// </summary>
        internal byte[] Anfrage(byte kommando, params byte[] daten)
        {
            port.DiscardInBuffer();
            Send(TelegrammBauen(kommando, daten));

            int laenge = port.ReadByte();
            byte[] antwort = new byte[Math.Max(laenge, 1)];
            antwort[0] = (byte)laenge;
            for (int gelesen = 1; gelesen < antwort.Length;)
            {
                gelesen += port.Read(antwort, gelesen, antwort.Length - gelesen);
            }
            HWND.DebugOutput("Empfangen: " + BitConverter.ToString(antwort));
            return TelegrammAuswerten(kommando, antwort);
        }

        #endregion Port

        #region Kommandos

        /// <summary>
        /// Liest einen Parameter: [Adresse, Wert, Werkseinstellung, Min, Max].
        /// </summary>
        internal byte[] ParameterLesen(int adresse, int paramID)
        {
            return Anfrage(PARAMETER_LESEN, (byte)adresse, (byte)paramID);
        }

        internal void ParameterSchreiben(int adresse, int paramID, byte wert)
        {
            Anfrage(PARAMETER_SCHREIBEN, (byte)adresse, (byte)paramID, wert);
        }

        /// <summary>
        /// Bedienteil-Info: [Parameter-ID, Version Major, Version Minor].
        /// </summary>
        internal byte[] BedienteilInfo()
        {
            return Anfrage(BEDIENTEIL_INFO);
        }

        /// <summary>
        /// Liest die Betriebsstunden und zeigt sie an: Gesamt (Byte 0-4) und seit dem Löschen (Byte 5-9).
        /// </summary>
        internal void BetriebsstundenLesen()
        {
            byte[] daten = Anfrage(BETRIEBSSTUNDEN_LESEN);
            HWND.BerechneBetriebsstunden(daten.Take(5).ToArray());
            HWND.BerechneBetriebsstunden2(daten.Skip(5).Take(5).ToArray());
        }

        internal void BetriebsstundenLoeschen()
        {
            Anfrage(BETRIEBSSTUNDEN_LOESCHEN);
        }

        public void AnmeldenCustomer()
        {
            Anmelden(SCHLUESSEL_CUSTOMER, "Kunde");
        }

        public void AnmeldenService()
        {
            Anmelden(SCHLUESSEL_SERVICE, "Service");
        }

        public void Abmelden()
        {
            Anmelden(SCHLUESSEL_ABMELDEN, "Abmeldung");
        }

        /// <summary>
        /// Anmeldung am Bedienteil; setzt AnmeldungCustomer/AnmeldungService nach der Art der Anmeldung.
        /// Bit 0 der Antwort meldet eine gesetzte PIN-Sperre, eine Ablehnung sperrt das Bedienteil
        /// für dieses Programm.
        /// </summary>
        private void Anmelden(byte[] schluessel, string art)
        {
            HWND.AnmeldungCustomer = schluessel == SCHLUESSEL_CUSTOMER;
            HWND.AnmeldungService = schluessel == SCHLUESSEL_SERVICE;
            try
            {
                byte status = Anfrage(ANMELDEN, schluessel)[0];
                HWND.BedienteilLocked = false;
                HWND.PINLocked = (status & 0x01) != 0;
                HWND.DebugOutput("Anmeldung am Bedienteil: " + art);
            }
            catch (AntwortFehler ex) when (ex.Fehlercode != 0)
            {
                HWND.BedienteilLocked = true;
                HWND.DebugOutput("Anmeldung am Bedienteil abgelehnt: " + art);
            }
            catch (Exception ex)
            {
                HWND.DebugOutput("Anmeldung am Bedienteil fehlgeschlagen: " + art);
                HWND.DebugOutput(ex.Message);
            }
            HWND.PIN_Toggle();
            HWND.Buttons_Toggle();
        }

        /// <summary>
        /// Setzt die PIN-Sperre des Bedienteils; true, wenn das Bedienteil sie angenommen hat.
        /// </summary>
        public bool MIVIREN_Sperren(string pin)
        {
            return PIN_Senden(PIN_SPERREN, pin, true);
        }

        /// <summary>
        /// Hebt die PIN-Sperre auf; false bei falscher PIN.
        /// </summary>
        public bool MIVIREN_Entsperren(string pin)
        {
            return PIN_Senden(PIN_ENTSPERREN, pin, false);
        }

        private bool PIN_Senden(byte kommando, string pin, bool gesperrt)
        {
            try
            {
                Anfrage(kommando, Encoding.ASCII.GetBytes(pin));
            }
            catch (Exception ex)
            {
                HWND.DebugOutput("PIN wurde nicht angenommen");
                HWND.DebugOutput(ex.Message);
                return false;
            }
            HWND.PINLocked = gesperrt;
            HWND.PIN_Toggle();
            HWND.Buttons_Toggle();
            return true;
        }

        #endregion Kommandos
    }
}
