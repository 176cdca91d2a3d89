/*
 * Supplies the user-interface text in eleven languages and serves the selected language's strings
 * through read-only properties. The constructor first fills every per-language table and registers
 * it in Langs. It then calls ChangeLanguage with the thread's UI culture name and fallback
 * enabled, so the merged table is filled before any getter runs. ChangeLanguage resolves a culture
 * name to a table key, copies that table into current and then adds English text for any key the
 * chosen table lacks. Each getter reads current by a literal key, so the keys written in
 * addLanguages and read in the getters must match exactly.
 */
namespace ShutdownTool
{
    using System;
    using System.Collections.Generic;
    using System.Management;
    using System.Threading;

    /// <summary>
    /// Each instance builds its own copy of every table and nothing is static, so two instances can
    /// hold different selected languages, and switching one does not affect the other.
    /// </summary>
    internal class Language
    {
        /// <summary>
        /// Starts as the full UI culture name of the thread that creates the instance, for example
        /// "de-DE". After a successful ChangeLanguage it holds the resolved table key instead, such
        /// as "de", and it is left unchanged when ChangeLanguage returns false.
        /// </summary>
        private string UILang = Thread.CurrentThread.CurrentUICulture.ToString();
        /// <summary>
        /// Used only when ChangeLanguage gets fallback true and neither the whole name nor its
        /// two-letter prefix is a key. It must be registered in Langs, or the lookup in
        /// ChangeLanguage throws KeyNotFoundException.
        /// </summary>
        private string defaultLanguage = "en";

        /// <summary>
        /// Merged table that every getter reads; ChangeLanguage clears and refills this same
        /// dictionary object rather than replacing it.
        /// </summary>
        private Dictionary<string, string> current = new Dictionary<string, string>();

        /// <summary>
        /// One table per language, filled once by addLanguages and afterwards only read.
        /// ChangeLanguage copies entries out of them, so changes to current never alter these
        /// source tables.
        /// </summary>
        private Dictionary<string, string> en = new Dictionary<string, string>();
        private Dictionary<string, string> da = new Dictionary<string, string>();
        private Dictionary<string, string> de = new Dictionary<string, string>();
        private Dictionary<string, string> fr = new Dictionary<string, string>();
        private Dictionary<string, string> hu = new Dictionary<string, string>();
        private Dictionary<string, string> nl = new Dictionary<string, string>();
        /// <summary>
        /// Field names mirror the table keys; addLanguages registers this table under the key "no".
        /// </summary>
        private Dictionary<string, string> no = new Dictionary<string, string>();
        private Dictionary<string, string> pl = new Dictionary<string, string>();
        private Dictionary<string, string> sv = new Dictionary<string, string>();
        private Dictionary<string, string> sk = new Dictionary<string, string>();
        private Dictionary<string, string> tr = new Dictionary<string, string>();

        /// <summary>
        /// Maps a lowercase two-letter key to its language table. Lookups use the default
        /// case-sensitive string comparison, so "DE" or "De" would not match "de". Dictionary.Add
        /// throws ArgumentException on a duplicate key, which is why addLanguages may run only once
        /// per instance.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> Langs = new Dictionary<string, Dictionary<string, string>>();
        
        /// <summary>
        /// Order matters: addLanguages must register the tables before ChangeLanguage looks them
        /// up. Passing fallback true means the call cannot return false, so current always ends up
        /// filled with either the matched language or English.
        /// </summary>
        internal Language()
        {
            this.addLanguages();
            this.ChangeLanguage(UILang, true);
        }

        /// <summary>
        /// Returns true after selecting a table and rebuilding current. Returns false, with no
        /// state changed, when nothing matches and fallback is false. Matching tries the whole name
        /// first, then its first two characters. Worked cases: "de" matches directly; "fr-CA" is
        /// not a key but its prefix "fr" is, so UILang becomes "fr"; "ja-JP" matches neither, which
        /// gives "en" with fallback true or a false return without it.
        /// </summary>
        internal bool ChangeLanguage(string lang, bool fallback)
        {
            if(this.Langs.ContainsKey(lang)) {
                this.UILang = lang;
            } else if(lang.Length >= 2 && this.Langs.ContainsKey(lang.Substring(0, 2))) {
                this.UILang = lang.Substring(0, 2);
            } else if(fallback) {
                // The fallback ignores lang entirely, and a later call with another name can still
                // switch away from English.
                this.UILang = this.defaultLanguage;
            } else {
                return false;
            }

            // Clearing first is required because the copy below uses Add, which throws on a key
            // already present from the previously selected language.
            this.current.Clear();
            
            // Copy the selected language's entries first, so its text wins over English for every
            // key it defines.
            foreach(KeyValuePair<string, string> c in Langs[UILang]) {
                this.current.Add(c.Key, c.Value);
            }

            // Then fill the gaps from English. The ContainsKey check skips keys already copied,
            // since Add would throw on them. When UILang is "en" this pass adds nothing. A
            // translation that lacks a key therefore still shows English text instead of making
            // its getter throw.
            foreach(KeyValuePair<string, string> c in Langs["en"]) {
                if(!this.current.ContainsKey(c.Key)) {
                    this.current.Add(c.Key, c.Value);
                }
            }

            // At this point current holds every key of the chosen table plus every English key, so
            // each getter whose key English defines succeeds.
            return true;
        }

        /// <summary>
        /// Builds every language table and registers it in Langs under its two-letter key. It must
        /// run once per instance, before any ChangeLanguage call; a second run would throw on the
        /// first Add into en, because that key already exists.
        /// </summary>
        private void addLanguages()
        {
            // The English table is the source for missing keys, so it must hold every key a getter
            // reads. A key absent here and in the selected language makes that getter throw
            // KeyNotFoundException.
            this.en.Add("buttonAbort", "Abort");
            this.en.Add("buttonAction_Logoff", "Logoff");
            this.en.Add("buttonAction_Restart", "Restart");
            this.en.Add("buttonAction_Shutdown", "Shutdown");
            this.en.Add("buttonAction_Install", "Install");
            this.en.Add("buttonAction_OK", "OK");
            this.en.Add("buttonMinimize", "Minimize");
            this.en.Add("buttonPostpone", "Postpone");
            this.en.Add("comboBoxPostpone_day", "days");
            this.en.Add("comboBoxPostpone_hours", "hours");
            this.en.Add("comboBoxPostpone_minutes", "minutes");
            this.en.Add("comboBoxPostpone_exceeded", "Exceeded");
            this.en.Add("labelTime_Days", "D");
            this.en.Add("labelTypeinProgress_Logoff", "Logoff in Progress");
            this.en.Add("labelTypeinProgress_Restart", "Restart in Progress");
            this.en.Add("labelTypeinProgress_Shutdown", "Shutdown in Progress");
            this.en.Add("labelTypeinProgress_PS", "Application Shutdown");
            this.en.Add("labelTypeinProgress_NI", "Installation Notification");
            this.en.Add("labelTypeinProgress_NT", "Notification");
            this.en.Add("labelWPS", "Waiting For");
            this.en.Add("labelPS", "Shutdown List");
            // The key "en" must match both defaultLanguage and the literal used for the
            // gap-filling pass in ChangeLanguage.
            this.Langs.Add("en", this.en);
            
            // Danish translation
            this.da.Add("buttonAbort", "Afbryd");
            // Translation keys must be spelled exactly as in the English table. A misspelt key is
            // stored as an extra entry that no getter reads, and the correct key falls back to
            // English text.
            this.da.Add("buttonAction_Logoff", "Log af");
            this.da.Add("buttonAction_Restart", "Genstart");
            this.da.Add("buttonAction_Shutdown", "Luk ned");
            this.da.Add("buttonAction_Install", "Installer");
            this.da.Add("buttonAction_OK", "OK");
            this.da.Add("buttonMinimize", "Minimer");
            this.da.Add("buttonPostpone", "Udskyd");
            this.da.Add("comboBoxPostpone_day", "dag");
            this.da.Add("comboBoxPostpone_hours", "timer");
            this.da.Add("comboBoxPostpone_minutes", "minutter");
            this.da.Add("comboBoxPostpone_exceeded", "Overskredet");
            this.da.Add("labelTime_Days", "D");
            this.da.Add("labelTypeinProgress_Logoff", "AfLogning Igangsat");
            this.da.Add("labelTypeinProgress_Restart", "Genstart Igangsat");
            this.da.Add("labelTypeinProgress_Shutdown", "Nedlukning Igangsat");
            this.da.Add("labelTypeinProgress_PS", "Applikation Nedlukning");
            this.da.Add("labelTypeinProgress_NI", "Installation Notifikation");
            this.da.Add("labelTypeinProgress_NT", "Notifikation");
            this.da.Add("labelWPS", "Venter På");
            this.da.Add("labelPS", "Nedluknings Liste");
            // Registration is what makes a table selectable; a table that is filled but never
            // added to Langs cannot be reached from ChangeLanguage.
            this.Langs.Add("da", this.da);

            // German translation
            this.de.Add("buttonAbort", "Abbrechen");
            this.de.Add("buttonAction_Logoff", "Abmelden");
            this.de.Add("buttonAction_Restart", "Neustart");
            this.de.Add("buttonAction_Shutdown", "Herunterfahren");
            this.de.Add("buttonAction_Install", "Installieren");
            this.de.Add("buttonAction_OK", "OK");
            this.de.Add("buttonMinimize", "Minimieren");
            this.de.Add("buttonPostpone", "Verschieben");
            this.de.Add("comboBoxPostpone_day", "tage");
            this.de.Add("comboBoxPostpone_hours", "stunden");
            this.de.Add("comboBoxPostpone_minutes", "minuten");
            this.de.Add("comboBoxPostpone_exceeded", "Überschritten");
            this.de.Add("labelTime_Days", "S");
            this.de.Add("labelTypeinProgress_Logoff", "Abmeldung in Arbeit");
            this.de.Add("labelTypeinProgress_Restart", "Neustart in Arbeit");
            this.de.Add("labelTypeinProgress_Shutdown", "Herunterfahren in Arbeit");
            this.de.Add("labelTypeinProgress_PS", "Applikation wird heruntergefahren");
            this.de.Add("labelTypeinProgress_NI", "Installationsbenachrichtigung");
            this.de.Add("labelTypeinProgress_NT", "Benachrichtigung");
            this.de.Add("labelWPS", "Warten Auf");
            this.de.Add("labelPS", "Herunterfahrungsliste");
            this.Langs.Add("de", this.de);

            // French translation
            this.fr.Add("buttonAbort", "Annuler");
            this.fr.Add("buttonAction_Logoff", "Fermer la session");
            this.fr.Add("buttonAction_Restart", "Redémarrer");
            this.fr.Add("buttonAction_Shutdown", "Arrêter");
            this.fr.Add("buttonAction_Install", "Installer");
            this.fr.Add("buttonAction_OK", "OK");
            this.fr.Add("buttonMinimize", "Réduire");
            this.fr.Add("buttonPostpone", "Reporter");
            this.fr.Add("comboBoxPostpone_day", "jours");
            this.fr.Add("comboBoxPostpone_hours", "heures");
            this.fr.Add("comboBoxPostpone_minutes", "minutes");
            this.fr.Add("comboBoxPostpone_exceeded", "Maximum atteint");
            this.fr.Add("labelTime_Days", "S");
            this.fr.Add("labelTypeinProgress_Logoff", "Fermeture de session en cours");
            this.fr.Add("labelTypeinProgress_Restart", "Redémarrage en cours");
            this.fr.Add("labelTypeinProgress_Shutdown", "Arrêt en cours");
            this.fr.Add("labelTypeinProgress_PS", "Fermeture d’application");
            this.fr.Add("labelTypeinProgress_NI", "Avis d’installation");
            this.fr.Add("labelTypeinProgress_NT", "Avis");
            this.fr.Add("labelWPS", "En attente de");
            this.fr.Add("labelPS", "Liste d'arrêt");
            this.Langs.Add("fr", this.fr);

            // Hungarian translation
            this.hu.Add("buttonAbort", "Lefúj");
            this.hu.Add("buttonAction_Logoff", "Kijelentkezni");
            this.hu.Add("buttonAction_Restart", "Újraindít");
            this.hu.Add("buttonAction_Shutdown", "Leállítás");
            this.hu.Add("buttonAction_Install", "Felszerel");
            this.hu.Add("buttonAction_OK", "OK");
            this.hu.Add("buttonMinimize", "Csökkent");
            this.hu.Add("buttonPostpone", "Elhalaszt");
            this.hu.Add("comboBoxPostpone_day", "nap");
            this.hu.Add("comboBoxPostpone_hours", "órák");
            this.hu.Add("comboBoxPostpone_minutes", "percek");
            this.hu.Add("comboBoxPostpone_exceeded", "Túllépte");
            this.hu.Add("labelTime_Days", "N");
            this.hu.Add("labelTypeinProgress_Logoff", "Kijelentkezés Folyamatban");
            this.hu.Add("labelTypeinProgress_Restart", "Újraindítás Folyamatban");
            this.hu.Add("labelTypeinProgress_Shutdown", "Leállítás Folyamatban");
            this.hu.Add("labelTypeinProgress_PS", "Alkalmazás Leállítása");
            this.hu.Add("labelTypeinProgress_NI", "Telepítés Értesítés");
            this.hu.Add("labelTypeinProgress_NT", "Értesítés");
            this.hu.Add("labelWPS", "Várakozás");
            this.hu.Add("labelPS", "Leállítás Lista");
            this.Langs.Add("hu", this.hu);
            
            // Dutch translation
            this.nl.Add("buttonAbort", "Afbreken");
            this.nl.Add("buttonAction_Logoff", "Afmelden");
            this.nl.Add("buttonAction_Restart", "Herstarten");
            this.nl.Add("buttonAction_Shutdown", "Afsluiten");
            this.nl.Add("buttonAction_Install", "Installeer");
            this.nl.Add("buttonAction_OK", "OK");
            this.nl.Add("buttonMinimize", "Minimaliseren");
            this.nl.Add("buttonPostpone", "Uitstellen");
            this.nl.Add("comboBoxPostpone_day", "dag");
            this.nl.Add("comboBoxPostpone_hours", "uren");
            this.nl.Add("comboBoxPostpone_minutes", "minuten");
            this.nl.Add("comboBoxPostpone_exceeded", "Overschreden");
            this.nl.Add("labelTime_Days", "D");
            this.nl.Add("labelTypeinProgress_Logoff", "Bezig met Afmelden");
            this.nl.Add("labelTypeinProgress_Restart", "Bezig met Herstarten");
            this.nl.Add("labelTypeinProgress_Shutdown", "Bezig met Afsluiten");
            this.nl.Add("labelTypeinProgress_PS", "Toepassing Afsluiten");
            this.nl.Add("labelTypeinProgress_NI", "Installatie Kennisgeving");
            this.nl.Add("labelTypeinProgress_NT", "Kennisgeving");
            this.nl.Add("labelWPS", "Wachten Op");
            this.nl.Add("labelPS", "Afsluiten lijst");
            this.Langs.Add("nl", this.nl);
            
            // Norwegian translation
            this.no.Add("buttonAbort", "Avbryt");
            this.no.Add("buttonAction_Logoff", "Avlogging");
            this.no.Add("buttonAction_Restart", "Omstart");
            this.no.Add("buttonAction_Shutdown", "Steng ned");
            this.no.Add("buttonAction_Install", "Installer");
            this.no.Add("buttonAction_OK", "OK");
            this.no.Add("buttonMinimize", "Minimer");
            this.no.Add("buttonPostpone", "Utsett");
            this.no.Add("comboBoxPostpone_day", "dag");
            this.no.Add("comboBoxPostpone_hours", "timer");
            this.no.Add("comboBoxPostpone_minutes", "minutter");
            this.no.Add("comboBoxPostpone_exceeded", "Overskredet");
            this.no.Add("labelTime_Days", "D");
            this.no.Add("labelTypeinProgress_Logoff", "Avlogging pågår");
            this.no.Add("labelTypeinProgress_Restart", "Omstart pågår");
            this.no.Add("labelTypeinProgress_Shutdown", "Nedstenging pågår");
            this.no.Add("labelTypeinProgress_PS", "Applikasjon Avslutning");
            this.no.Add("labelTypeinProgress_NI", "Installasjon Notification");
            this.no.Add("labelTypeinProgress_NT", "Notification");
            this.no.Add("labelWPS", "Venter På");
            this.no.Add("labelPS", "Avslutning Liste");
            this.Langs.Add("no", this.no);
            
            // Polish translation
            this.pl.Add("buttonAbort", "Anuluj");
            this.pl.Add("buttonAction_Logoff", "Wyloguj");
            this.pl.Add("buttonAction_Restart", "Uruchom ponownie");
            this.pl.Add("buttonAction_Shutdown", "Zamknij system");
            this.pl.Add("buttonAction_Install", "Zainstalować");
            this.pl.Add("buttonAction_OK", "OK");
            this.pl.Add("buttonMinimize", "Minimalizuj");
            this.pl.Add("buttonPostpone", "Odrocz");
            this.pl.Add("comboBoxPostpone_day", "dzień");
            this.pl.Add("comboBoxPostpone_hours", "godziny");
            this.pl.Add("comboBoxPostpone_minutes", "minuty");
            this.pl.Add("comboBoxPostpone_exceeded", "Osiągnięto");
            this.pl.Add("labelTime_Days", "D");
            this.pl.Add("labelTypeinProgress_Logoff", "Wylogowanie użytkownika w toku");
            this.pl.Add("labelTypeinProgress_Restart", "Ponowne uruchomienie systemu w toku");
            this.pl.Add("labelTypeinProgress_Shutdown", "Zamknięcie systemu w toku");
            this.pl.Add("labelTypeinProgress_PS", "Aplikacja zamknięcie");
            this.pl.Add("labelTypeinProgress_NI", "Instalacja Powiadomienie");
            this.pl.Add("labelTypeinProgress_NT", "Powiadomienie");
            this.pl.Add("labelWPS", "Czekam Na");
            this.pl.Add("labelPS", "Zamknij Lista");
            this.Langs.Add("pl", this.pl);
            
            // Slovak translation
            this.sk.Add("buttonAbort", "Prerušiť");
            this.sk.Add("buttonAction_Logoff", "Odhlásiť");
            this.sk.Add("buttonAction_Restart", "Reštartovať");
            this.sk.Add("buttonAction_Shutdown", "Vypnúť");
            this.sk.Add("buttonAction_Install", "Inštalovať");
            this.sk.Add("buttonAction_OK", "OK");
            this.sk.Add("buttonMinimize", "Minimalizovať");
            this.sk.Add("buttonPostpone", "Oddialiť");
            this.sk.Add("comboBoxPostpone_day", "deň");
            this.sk.Add("comboBoxPostpone_hours", "hodiny");
            this.sk.Add("comboBoxPostpone_minutes", "minúty");
            this.sk.Add("comboBoxPostpone_exceeded", "Presežene");
            this.sk.Add("labelTime_Days", "D");
            this.sk.Add("labelTypeinProgress_Logoff", "Prebieha Odhlásenie");
            this.sk.Add("labelTypeinProgress_Restart", "Prebieha Reštartovanie");
            this.sk.Add("labelTypeinProgress_Shutdown", "Prebieha Vypnutie");
            this.sk.Add("labelTypeinProgress_PS", "Aplikácia Vypnutie");
            this.sk.Add("labelTypeinProgress_NI", "Inštalácia Oznámenia");
            this.sk.Add("labelTypeinProgress_NT", "Oznámenia");
            this.sk.Add("labelWPS", "Čakanie Na");
            this.sk.Add("labelPS", "Vypnutie Zoznam");
            this.Langs.Add("sk", this.sk);
            
            // Swedish translation
            this.sv.Add("buttonAbort", "Avbryt");
            this.sv.Add("buttonAction_Logoff", "Logga ut");
            this.sv.Add("buttonAction_Restart", "Starta om");
            this.sv.Add("buttonAction_Shutdown", "Stäng av");
            this.sv.Add("buttonAction_Install", "Installera");
            this.sv.Add("buttonAction_OK", "OK");
            this.sv.Add("buttonMinimize", "Minimera");
            this.sv.Add("buttonPostpone", "Skjut upp");
            this.sv.Add("comboBoxPostpone_day", "dag");
            this.sv.Add("comboBoxPostpone_hours", "timmar");
            this.sv.Add("comboBoxPostpone_minutes", "minuter");
            this.sv.Add("comboBoxPostpone_exceeded", "Överskridits");
            this.sv.Add("labelTime_Days", "D");
            this.sv.Add("labelTypeinProgress_Logoff", "Loggar ut");
            this.sv.Add("labelTypeinProgress_Restart", "Startar om");
            this.sv.Add("labelTypeinProgress_Shutdown", "Stänger av");
            this.sv.Add("labelTypeinProgress_PS", "Program Avstängning");
            this.sv.Add("labelTypeinProgress_NI", "Installation Underrättelse");
            this.sv.Add("labelTypeinProgress_NT", "Underrättelse");
            this.sv.Add("labelWPS", "Väntar på");
            this.sv.Add("labelPS", "Avstängning Lista");
            // Tables are registered in a different order than their fields are declared. Order
            // does not affect lookup, since Langs is keyed by name.
            this.Langs.Add("sv", this.sv);

            // Turkish translation
            this.tr.Add("buttonAbort",  "Iptal");
            this.tr.Add("buttonAction_Logoff", "Bağlantıyı kes");
            this.tr.Add("buttonAction_Restart", "Yeniden başlat");
            this.tr.Add("buttonAction_Shutdown", "Kapat");
            this.tr.Add("buttonAction_Install", "Kurmak");
            this.tr.Add("buttonAction_OK", "OK");
            this.tr.Add("buttonMinimize",  "Tam küçültme");
            this.tr.Add("buttonPostpone", "Dışında tut");
            this.tr.Add("comboBoxPostpone_day", "gün");
            this.tr.Add("comboBoxPostpone_hours",  "saat");
            this.tr.Add("comboBoxPostpone_minutes", "dakika");
            this.tr.Add("comboBoxPostpone_exceeded",  "Aşıldı");
            this.tr.Add("labelTime_Days", "S");
            this.tr.Add("labelTypeinProgress_Logoff", "Bağlantı Kesiliyor");
            this.tr.Add("labelTypeinProgress_Restart", "Sistem yeniden Açılıyor");
            this.tr.Add("labelTypeinProgress_Shutdown", "Sistem Kapatılıyor");
            this.tr.Add("labelTypeinProgress_PS", "Uygulama Kapanma");
            this.tr.Add("labelTypeinProgress_NI", "Kurulum Bildiri");
            this.tr.Add("labelTypeinProgress_NT", "Bildiri");
            this.tr.Add("labelWPS", "Bekleyen");
            this.tr.Add("labelPS", "Kapanma Liste");
            this.Langs.Add("tr", this.tr);
        }
        
        /* getter */
        internal string buttonAbort {
            // Every getter reads current with a literal key equal to its own name. If a key is
            // renamed in the English table without updating the matching literal here, that getter
            // throws KeyNotFoundException.
            get { return this.current["buttonAbort"]; }
        }
        internal string buttonAction_Logoff
        {
            get { return this.current["buttonAction_Logoff"]; }
        }
        internal string buttonAction_Restart
        {
            get { return this.current["buttonAction_Restart"]; }
        }
        internal string buttonAction_Shutdown
        {
            get { return this.current["buttonAction_Shutdown"]; }
        }
        internal string buttonAction_Install
        {
            get { return this.current["buttonAction_Install"]; }
        }
        internal string buttonAction_OK
        {
            get { return this.current["buttonAction_OK"]; }
        }
        internal string buttonMinimize {
            get { return this.current["buttonMinimize"]; }
        }
        internal string buttonPostpone {
            get { return this.current["buttonPostpone"]; }
        }

        /// <summary>
        /// The unit words are returned exactly as stored for the selected language; no
        /// pluralisation or casing is applied here.
        /// </summary>
        internal string comboBoxPostpone_day {
            get { return this.current["comboBoxPostpone_day"]; }
        }
        internal string comboBoxPostpone_hours {
            get { return this.current["comboBoxPostpone_hours"]; }
        }
        internal string comboBoxPostpone_minutes {
            get { return this.current["comboBoxPostpone_minutes"]; }
        }
        internal string comboBoxPostpone_exceeded {
            get { return this.current["comboBoxPostpone_exceeded"]; }
        }
        
        /// <summary>
        /// Returns the short day marker as stored in the selected table; it is one letter in each
        /// language defined here.
        /// </summary>
        internal string labelTime_Days
        {
            get { return this.current["labelTime_Days"]; }
        }
        
        /// <summary>
        /// There is one label per action kind. The caller chooses which property to read, since
        /// this class keeps no record of the current action.
        /// </summary>
        internal string labelTypeinProgress_Logoff
        {
            get { return this.current["labelTypeinProgress_Logoff"]; }
        }
        internal string labelTypeinProgress_Restart
        {
            get { return this.current["labelTypeinProgress_Restart"]; }
        }
        internal string labelTypeinProgress_Shutdown
        {
            get { return this.current["labelTypeinProgress_Shutdown"]; }
        }
        internal string labelTypeinProgress_PS
        {
            get { return this.current["labelTypeinProgress_PS"];        }
        }
        internal string labelTypeinProgress_NI
        {
            get { return this.current["labelTypeinProgress_NI"]; }
        }
        internal string labelTypeinProgress_NT
        {
            get { return this.current["labelTypeinProgress_NT"]; }
        }
        
        internal string labelWPS
        {
            get { return this.current["labelWPS"]; }
        }
        internal string labelPS
        {
            // To add a new string, add an English entry in addLanguages, optional translations,
            // and a getter that reads the same literal key.
            get { return this.current["labelPS"]; }
        }
    }
}
