// ReSharper disable InconsistentNaming
namespace DorleVan.Infrastructure.Configuration
{
    /// <summary>
    /// Static nested classes whose nesting mirrors the segments of the strings they return. Each
    /// level has a get-only Key property that yields a fixed literal: the parent's key, then "___",
    /// then the level's own segment. The literal is typed out in full rather than built from the
    /// parent at run time. Traced: ResxHelper.AKT.AKT_.Multiplexer.Key returns
    /// "AKT___AKT___Multiplexer". The classes hold no state and need no call order. Nothing ties a
    /// literal to its class path, so renaming a class leaves its string as it was, and editing one
    /// string leaves every other string unchanged.
    /// </summary>
    public static class ResxHelper
    {
        /// <summary>
        /// Root of the AKT branch; every Key nested inside it begins with "AKT___". A prefix test
        /// on these keys should include the separator, because the bare letters of one root can
        /// start another root's segment, as "CA" starts "CAN".
        /// </summary>
        public static class AKT
        {
            /// <summary>
            /// The bare root segment with no separator. Within this branch it is the only key that
            /// contains no "___", and every other key here extends it.
            /// </summary>
            public static string Key => "AKT";

            /// <summary>
            /// C# rejects a nested type that has the same name as its enclosing type, so the second
            /// level carries a trailing underscore. The string drops that underscore, giving
            /// "AKT___AKT" and not "AKT___AKT_". The same pattern repeats under every root except
            /// SRM, whose only child is COMP_.
            /// </summary>
            public static class AKT_
            {
                /// <summary>
                /// Second-level key: the root segment, the separator, then the root segment again.
                /// "AKT___AKT" is therefore a prefix of every key below it. Joining the class names
                /// verbatim would produce "AKT___AKT_" and match none of the literals in this
                /// branch.
                /// </summary>
                public static string Key => "AKT___AKT";

                /// <summary>
                /// Subsection whose segment "AKT_Ablauf" contains one underscore of its own.
                /// Cutting "AKT___AKT___AKT_Ablauf" at each "___" still yields AKT, AKT and
                /// AKT_Ablauf, because the separator is three underscores and no segment in this
                /// branch contains a run of three.
                /// </summary>
                public static class AKT_Ablauf
                {
                    public static string Key => "AKT___AKT___AKT_Ablauf";

                    /// <summary>
                    /// A leaf class is named as its subsection, then one underscore, then the
                    /// question segment; the key puts "___" at that boundary instead. Traced: this
                    /// class under AKT_Ablauf maps to "AKT___AKT___AKT_Ablauf___Wird_...". Because
                    /// the subsection name holds underscores itself, the boundary cannot be
                    /// recovered from the class name alone; only the literal marks it.
                    /// </summary>
                    public static class AKT_Ablauf_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "AKT___AKT___AKT_Ablauf___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    /// <summary>
                    /// The question segment here recurs under Sonstiges in this branch and under
                    /// many other branches. Only the prefix in front of it keeps the full string
                    /// distinct, so a leaf copied into another subsection needs its literal prefix
                    /// changed as well as its class name.
                    /// </summary>
                    public static class AKT_Ablauf_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "AKT___AKT___AKT_Ablauf___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                    /// <summary>
                    /// A leaf with no option properties, so it exposes one string. Counting joins
                    /// on this path: four segments (AKT, AKT, AKT_Ablauf and the question) need
                    /// three "___" separators, nine underscores on top of those inside the
                    /// segments.
                    /// </summary>
                    public static class AKT_Ablauf_Tritt_der_gleiche_Fehler_auch_bei_einem_2_Versuch_auf
                    {
                        public static string Key =>
                            "AKT___AKT___AKT_Ablauf___Tritt_der_gleiche_Fehler_auch_bei_einem_2_Versuch_auf";
                    }

                }

                /// <summary>
                /// Subsection with six leaves, none of which has options. Its literal
                /// "AKT___AKT___FIN_Ermittlung" is repeated by hand at the start of each leaf
                /// literal, so changing it here alone would leave the six leaf strings on the old
                /// prefix.
                /// </summary>
                public static class FIN_Ermittlung
                {
                    public static string Key => "AKT___AKT___FIN_Ermittlung";

                    /// <summary>
                    /// The question segment contains the letters "AKT" again. A substring search
                    /// for "AKT" therefore also hits inside question segments, not only at the
                    /// root, whereas StartsWith("AKT___") tests the branch.
                    /// </summary>
                    public static class FIN_Ermittlung_Wie_lautet_die_FIN_des_Fahrzeugs_mit_welchem_der_AKT_durchge
                    {
                        public static string Key =>
                            "AKT___AKT___FIN_Ermittlung___Wie_lautet_die_FIN_des_Fahrzeugs_mit_welchem_der_AKT_durchge";
                    }

                    /// <summary>
                    /// Same question segment as the one under AKT_Ablauf. The two keys differ only
                    /// in the third segment, FIN_Ermittlung against AKT_Ablauf, and that difference
                    /// is what keeps them apart under ordinal comparison.
                    /// </summary>
                    public static class FIN_Ermittlung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "AKT___AKT___FIN_Ermittlung___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class FIN_Ermittlung_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "AKT___AKT___FIN_Ermittlung___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                    /// <summary>
                    /// Umlauts in this segment are spelled with a following e (Zuendung). A few
                    /// keys elsewhere in ResxHelper keep Ü as a literal character, and the two
                    /// spellings are different strings, so neither form can be assumed when a key
                    /// is typed by hand.
                    /// </summary>
                    public static class FIN_Ermittlung_Ist_die_Zuendung_eingeschaltet_und_die_Batteriespannung_ausr
                    {
                        public static string Key =>
                            "AKT___AKT___FIN_Ermittlung___Ist_die_Zuendung_eingeschaltet_und_die_Batteriespannung_ausr";
                    }

                    public static class FIN_Ermittlung_Gehoert_das_Fahrzeug_zu_den_unterstuetzten_Baureihen_siehe_L
                    {
                        public static string Key =>
                            "AKT___AKT___FIN_Ermittlung___Gehoert_das_Fahrzeug_zu_den_unterstuetzten_Baureihen_siehe_L";
                    }

                    /// <summary>
                    /// The leaf's text is written twice, once as the identifier and once inside the
                    /// literal. They match here, but nothing enforces it, so an edit to one has to
                    /// be repeated in the other.
                    /// </summary>
                    public static class FIN_Ermittlung_Bei_nicht_eindeutigen_FINs_muss_das_Geraet_online_sein_Ist_e
                    {
                        public static string Key =>
                            "AKT___AKT___FIN_Ermittlung___Bei_nicht_eindeutigen_FINs_muss_das_Geraet_online_sein_Ist_e";
                    }
                }

                /// <summary>
                /// Subsection with three leaves and no options. Its literal
                /// "AKT___AKT___Multiplexer" uses the class name unchanged as the segment, unlike
                /// the second level, where the class name's trailing underscore is dropped.
                /// </summary>
                public static class Multiplexer
                {
                    public static string Key => "AKT___AKT___Multiplexer";

                    public static class Multiplexer_Ist_der_Multiplexer_korrekt_mit_dem_Diagnosegeraet_gekoppelt
                    {
                        public static string Key =>
                            "AKT___AKT___Multiplexer___Ist_der_Multiplexer_korrekt_mit_dem_Diagnosegeraet_gekoppelt";
                    }

                    public static class Multiplexer_Ist_der_Multiplexer_verfuegbar
                    {
                        public static string Key =>
                            "AKT___AKT___Multiplexer___Ist_der_Multiplexer_verfuegbar";
                    }

                    /// <summary>
                    /// The question segment "Bitte_beschreiben_Sie_Ihr_Problem" recurs under many
                    /// subsections. Each copy is a separate class with its own literal, so there is
                    /// no shared constant that updates them all in one step.
                    /// </summary>
                    public static class Multiplexer_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "AKT___AKT___Multiplexer___Bitte_beschreiben_Sie_Ihr_Problem";
                    }


                }

                /// <summary>
                /// Every root except SRM has a subsection named Sonstiges, and each XD child has
                /// its own. The class names do not clash because each is scoped to its parent, and
                /// the keys differ in their leading segments, for example "AKT___AKT___Sonstiges"
                /// against "CA___CA___Sonstiges".
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "AKT___AKT___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "AKT___AKT___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "AKT___AKT___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

              }

                /// <summary>
                /// Subsection with five leaves, one of which has option properties. Its segment
                /// contains AKT again, so "AKT___AKT___Speichern_AKT_Ergebnis" holds those three
                /// letters three times, which again argues for separator-aware prefix tests.
                /// </summary>
                public static class Speichern_AKT_Ergebnis
                {
                    public static string Key => "AKT___AKT___Speichern_AKT_Ergebnis";

                    public static class Speichern_AKT_Ergebnis_Ist_das_Geraet_online
                    {
                        public static string Key =>
                            "AKT___AKT___Speichern_AKT_Ergebnis___Ist_das_Geraet_online";
                    }

                    public static class Speichern_AKT_Ergebnis_Sind_die_BackendServer_erreichbar
                    {
                        public static string Key =>
                            "AKT___AKT___Speichern_AKT_Ergebnis___Sind_die_BackendServer_erreichbar";
                    }

                    /// <summary>
                    /// The only leaf in the AKT branch with option properties. Besides Key it has
                    /// Gruen and Gelb, and each returns Key's literal followed by "___" and the
                    /// option name.
                    /// </summary>
                    public static class Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun
                    {
                        public static string Key =>
                            "AKT___AKT___Speichern_AKT_Ergebnis___Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun";
                        /// <summary>
                        /// Option key: the question key extended by "___Gruen". Because the
                        /// question key is a prefix of the option string, removing the last "___"
                        /// part of an option key gives back the question key.
                        /// </summary>
                        public static string Gruen =>
                            "AKT___AKT___Speichern_AKT_Ergebnis___Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun___Gruen";
                        /// <summary>
                        /// Gelb follows the same rule, so the two option strings differ only in
                        /// their final segment: "...AKTDurchfuehrun___Gruen" against
                        /// "...AKTDurchfuehrun___Gelb".
                        /// </summary>
                        public static string Gelb =>
                            "AKT___AKT___Speichern_AKT_Ergebnis___Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun___Gelb";
                    }

                    public static class Speichern_AKT_Ergebnis_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "AKT___AKT___Speichern_AKT_Ergebnis___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                        /// <summary>
                        /// Last leaf of this subsection. Declaration order among sibling classes
                        /// has no effect on any key, because each literal is fixed and does not
                        /// depend on the position of the class.
                        /// </summary>
                        public static class Speichern_AKT_Ergebnis_Wurde_die_gleiche_Werkstatt_auf_dem_DiagnoseGeraet_ausgewaeh
                    {
                        public static string Key =>
                            "AKT___AKT___Speichern_AKT_Ergebnis___Wurde_die_gleiche_Werkstatt_auf_dem_DiagnoseGeraet_ausgewaeh";
                    }
                }
            }
        }

        /// <summary>
        /// Root of the CA branch. "CA" is a prefix of the next root, "CAN", so StartsWith("CA")
        /// also matches every CAN key, while StartsWith("CA___") matches only this branch.
        /// </summary>
        public static class CA
        {
            /// <summary>
            /// Bare root segment. Because "CA" and "CAN" differ only by one trailing letter, an
            /// exact comparison is needed to tell them apart, and a prefix comparison is not
            /// enough.
            /// </summary>
            public static string Key => "CA";

            /// <summary>
            /// Second level, giving "CA___CA"; the trailing underscore of the class name is
            /// dropped, as in the other branches.
            /// </summary>
            public static class CA_
            {
                public static string Key => "CA___CA";

                /// <summary>
                /// Subsection with six leaves; one of them carries the options automatisch and
                /// manuell. Every leaf literal below starts with
                /// "CA___CA___Netzwerk_konfigurieren___".
                /// </summary>
                public static class Netzwerk_konfigurieren
                {
                    public static string Key => "CA___CA___Netzwerk_konfigurieren";

                    public static class Netzwerk_konfigurieren_Soll_bzw_wird_ein_Proxy_verwendet
                    {
                        public static string Key =>
                            "CA___CA___Netzwerk_konfigurieren___Soll_bzw_wird_ein_Proxy_verwendet";
                    }

                    public static class Netzwerk_konfigurieren_Soll_der_DNSServer_manuell_konfiguriert_werden
                    {
                        public static string Key =>
                            "CA___CA___Netzwerk_konfigurieren___Soll_der_DNSServer_manuell_konfiguriert_werden";
                    }

                    /// <summary>
                    /// Leaf with two options. Its option keys are this Key plus "___automatisch"
                    /// and this Key plus "___manuell", both lowercase, like the property names.
                    /// </summary>
                    public static class Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert
                    {
                        public static string Key =>
                            "CA___CA___Netzwerk_konfigurieren___Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert";

                        /// <summary>
                        /// Property names here start in lowercase, against usual C# casing, and the
                        /// string keeps the same case. A case-sensitive comparison would not treat
                        /// this string as equal to one ending in "___Automatisch".
                        /// </summary>
                        public static string automatisch =>
                            "CA___CA___Netzwerk_konfigurieren___Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert___automatisch";

                        /// <summary>
                        /// Second option of the same question. It differs from the "Manuell" option
                        /// under StartKey_einspielen both in its prefix and in the case of its
                        /// first letter.
                        /// </summary>
                        public static string manuell =>
                            "CA___CA___Netzwerk_konfigurieren___Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert___manuell";
                    }

                    public static class Netzwerk_konfigurieren_Wird_die_SSID_des_Netzwerks_manuell_eingegeben
                    {
                        public static string Key =>
                            "CA___CA___Netzwerk_konfigurieren___Wird_die_SSID_des_Netzwerks_manuell_eingegeben";
                    }

                    public static class Netzwerk_konfigurieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "CA___CA___Netzwerk_konfigurieren___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Netzwerk_konfigurieren_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "CA___CA___Netzwerk_konfigurieren___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                }

                /// <summary>
                /// Two leaves and no options. Key "CA___CA___Sonstiges" differs from the AKT one
                /// only in its first two segments.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "CA___CA___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "CA___CA___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "CA___CA___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }

                /// <summary>
                /// A subsection with this class name also exists under PDI and UC. The full keys
                /// still differ, "CA___CA___Start_der_Applikation" against "PDI___PDI___..." and
                /// "UC___UC___...", because each literal carries its own root.
                /// </summary>
                public static class Start_der_Applikation
                {
                    public static string Key => "CA___CA___Start_der_Applikation";

                    public static class Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm
                    {
                        public static string Key =>
                            "CA___CA___Start_der_Applikation___Startet_die_Applikation_Erscheint_der_Startbildschirm";
                    }

                    public static class Start_der_Applikation_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig
                    {
                        public static string Key =>
                            "CA___CA___Start_der_Applikation___Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig";
                    }
                }

                /// <summary>
                /// Subsection with four leaves; the first has three option properties. Every
                /// literal below begins with "CA___CA___StartKey_einspielen___".
                /// </summary>
                public static class StartKey_einspielen
                {
                    public static string Key => "CA___CA___StartKey_einspielen";

                    /// <summary>
                    /// Leaf with three options: UsbStick, Online and Manuell. Each is this Key plus
                    /// "___" plus the option name, for example "...eingespielt_werden___Online".
                    /// </summary>
                    public static class StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden
                    {
                        public static string Key =>
                            "CA___CA___StartKey_einspielen___Wie_soll_der_StartKey_eingespielt_werden";

                        public static string UsbStick =>
                            "CA___CA___StartKey_einspielen___Wie_soll_der_StartKey_eingespielt_werden___UsbStick";

                        public static string Online =>
                            "CA___CA___StartKey_einspielen___Wie_soll_der_StartKey_eingespielt_werden___Online";

                        /// <summary>
                        /// Third option. Options are plain sibling properties, so their order is
                        /// not encoded in the strings; a caller that needs them in a given order
                        /// has to supply that order itself.
                        /// </summary>
                        public static string Manuell =>
                            "CA___CA___StartKey_einspielen___Wie_soll_der_StartKey_eingespielt_werden___Manuell";
                    }

                    public static class StartKey_einspielen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "CA___CA___StartKey_einspielen___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class StartKey_einspielen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "CA___CA___StartKey_einspielen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                    /// <summary>
                    /// Leaf with no options; its literal shares the
                    /// "CA___CA___StartKey_einspielen___" prefix with the three leaves above it.
                    /// </summary>
                    public static class StartKey_einspielen_Bitte_geben_Sie_die_Hardware_ID_des_Systems_an
                    {
                        public static string Key =>
                            "CA___CA___StartKey_einspielen___Bitte_geben_Sie_die_Hardware_ID_des_Systems_an";
                    }
                }

                /// <summary>
                /// Subsection with five leaves and no options; its class name and its segment are
                /// the same string.
                /// </summary>
                public static class GARRITEC_Diagnosis_VCI_koppeln
                {
                    public static string Key => "CA___CA___GARRITEC_Diagnosis_VCI_koppeln";

                    /// <summary>
                    /// The segment keeps "USB_3_0" with single underscores between the digits. The
                    /// same question segment appears under VCI's Aktualisierung, Kopplung and
                    /// Recovery, and only the prefix differs.
                    /// </summary>
                    public static class GARRITEC_Diagnosis_VCI_koppeln_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Diagnosis_VCI_koppeln___Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen";
                    }

                    /// <summary>
                    /// Identifier and literal both contain Ü, which C# allows because identifiers
                    /// may use Unicode letters. Unicode can encode Ü either as one code point or as
                    /// U followed by a combining mark, and ordinal comparison treats those forms as
                    /// different, so a stored copy of this key must use the same form.
                    /// </summary>
                    public static class GARRITEC_Diagnosis_VCI_koppeln_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Diagnosis_VCI_koppeln___Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden";
                    }

                    public static class GARRITEC_Diagnosis_VCI_koppeln_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Diagnosis_VCI_koppeln___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class GARRITEC_Diagnosis_VCI_koppeln_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Diagnosis_VCI_koppeln___Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer";
                    }

                    public static class GARRITEC_Diagnosis_VCI_koppeln_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Diagnosis_VCI_koppeln___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Subsection with four leaves, two of which have three options each. These are the
                /// only two leaves in the CA branch with three options besides the
                /// StartKey_einspielen one.
                /// </summary>
                public static class GARRITEC_Update_Service_konfigurieren
                {
                    public static string Key => "CA___CA___GARRITEC_Update_Service_konfigurieren";

                    /// <summary>
                    /// Leaf whose options are Deaktiviert, MitRetailDataStorage and
                    /// OhneRetailDataStorage, each appended after "___".
                    /// </summary>
                    public static class GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert";

                        /// <summary>
                        /// The option name Deaktiviert also occurs under the next question. The two
                        /// strings differ because each starts with its own question key.
                        /// </summary>
                        public static string Deaktiviert =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert___Deaktiviert";

                        public static string MitRetailDataStorage =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert___MitRetailDataStorage";

                        /// <summary>
                        /// The option segment is written as one word without underscores, while the
                        /// corresponding option under XUS's configuration question uses
                        /// underscores; the strings are therefore unrelated even where the option
                        /// texts read alike.
                        /// </summary>
                        public static string OhneRetailDataStorage =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert___OhneRetailDataStorage";
                    }

                    /// <summary>
                    /// Leaf with three options: Ja, Nein and Deaktiviert. Each option string is
                    /// "...Update_Service_erfolgreich___" followed by the option name.
                    /// </summary>
                    public static class GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich";

                        public static string Ja =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich___Ja";

                        public static string Nein =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich___Nein";

                        /// <summary>
                        /// Same property name as under the previous leaf. Traced:
                        /// "...online_Datenversorgung_konfiguriert___Deaktiviert" against
                        /// "...Update_Service_erfolgreich___Deaktiviert", two distinct keys.
                        /// </summary>
                        public static string Deaktiviert =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich___Deaktiviert";
                    }

                    public static class GARRITEC_Update_Service_konfigurieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class GARRITEC_Update_Service_konfigurieren_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "CA___CA___GARRITEC_Update_Service_konfigurieren___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                }
            }
        }

        /// <summary>
        /// Root of the CAN branch. Every key here starts with "CAN___", and because "CA" is a
        /// prefix of "CAN", CA-branch filters need the separator.
        /// </summary>
        public static class CAN
        {
            public static string Key => "CAN";

            /// <summary>
            /// Second level "CAN___CAN", with the class name's trailing underscore dropped.
            /// </summary>
            public static class CAN_
            {
                public static string Key => "CAN___CAN";

                /// <summary>
                /// Another Applikation_starten exists under SCOPE. The two are distinct types
                /// reached through different roots, and their keys differ in the first two
                /// segments.
                /// </summary>
                public static class Applikation_starten
                {
                    public static string Key => "CAN___CAN___Applikation_starten";

                    public static class Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation
                    {
                        public static string Key =>
                            "CAN___CAN___Applikation_starten___Erscheint_der_Startbildschirm_der_Applikation";
                    }

                    public static class Applikation_starten_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig
                    {
                        public static string Key =>
                            "CAN___CAN___Applikation_starten___Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig";
                    }

                }

                /// <summary>
                /// Subsection with four leaves. Its segment "Projekt_ladenanlegen" is a single
                /// segment, since no "___" occurs inside it.
                /// </summary>
                public static class Projekt_ladenanlegen
                {
                    public static string Key => "CAN___CAN___Projekt_ladenanlegen";

                    public static class Projekt_ladenanlegen_Wird_beim_AnlegenLaden_eines_Projekts_eine_Fehlermeldung_bzw
                    {
                        public static string Key =>
                            "CAN___CAN___Projekt_ladenanlegen___Wird_beim_AnlegenLaden_eines_Projekts_eine_Fehlermeldung_bzw";
                    }

                    public static class Projekt_ladenanlegen_Fehlt_fuer_die_zu_bearbeitende_Baureihe_eine_Vorlage_kmx_Dat
                    {
                        public static string Key =>
                            "CAN___CAN___Projekt_ladenanlegen___Fehlt_fuer_die_zu_bearbeitende_Baureihe_eine_Vorlage_kmx_Dat";
                    }

                    public static class Projekt_ladenanlegen_Kann_das_gewuenschte_Projekt_angelegtgeladen_werden
                    {
                        public static string Key =>
                            "CAN___CAN___Projekt_ladenanlegen___Kann_das_gewuenschte_Projekt_angelegtgeladen_werden";
                    }

                    public static class Projekt_ladenanlegen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "CAN___CAN___Projekt_ladenanlegen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                public static class Sonstiges
                {
                    public static string Key => "CAN___CAN___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "CAN___CAN___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "CAN___CAN___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }
                }

                /// <summary>
                /// Subsection with seven leaves; the first has two options. Every leaf literal
                /// starts with "CAN___CAN___Trace_aufzeichnen___".
                /// </summary>
                public static class Trace_aufzeichnen
                {
                    public static string Key => "CAN___CAN___Trace_aufzeichnen";

                    public static class Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt
                    {
                        public static string Key =>
                            "CAN___CAN___Trace_aufzeichnen___Werden_Daten_im_Tracefenster_angezeigt";

                        /// <summary>
                        /// Option key: this Key plus "___Ja".
                        /// </summary>
                        public static string Ja =>
                            "CAN___CAN___Trace_aufzeichnen___Werden_Daten_im_Tracefenster_angezeigt___Ja";

                        /// <summary>
                        /// The option name contains underscores of its own. Cutting the key at
                        /// "___" still isolates "Nein_Nur_CANFehler" as the last segment, because
                        /// its underscores are single.
                        /// </summary>
                        public static string Nein_Nur_CANFehler =>
                            "CAN___CAN___Trace_aufzeichnen___Werden_Daten_im_Tracefenster_angezeigt___Nein_Nur_CANFehler";
                    }

                    public static class Trace_aufzeichnen_Leuchtet_die_FahrzeugLED_auf_dem_VCI
                    {
                        public static string Key =>
                            "CAN___CAN___Trace_aufzeichnen___Leuchtet_die_FahrzeugLED_auf_dem_VCI";
                    }

                    public static class Trace_aufzeichnen_Sind_Filter_gesetzt
                    {
                        public static string Key =>
                            "CAN___CAN___Trace_aufzeichnen___Sind_Filter_gesetzt";
                    }

                    /// <summary>
                    /// The segment contains digits ("8pol"). The literal holds them as plain
                    /// characters, and no digits appear in the class path above it.
                    /// </summary>
                    public static class Trace_aufzeichnen_Welche_Pins_des_8pol_Adapters_sind_mit_dem_Fahrzeug_verbunde
                    {
                        public static string Key =>
                            "CAN___CAN___Trace_aufzeichnen___Welche_Pins_des_8pol_Adapters_sind_mit_dem_Fahrzeug_verbunde";
                    }

                    public static class Trace_aufzeichnen_Welche_KMXVorlage_wurde_verwendet
                    {
                        public static string Key =>
                            "CAN___CAN___Trace_aufzeichnen___Welche_KMXVorlage_wurde_verwendet";
                    }

                    public static class Trace_aufzeichnen_Welche_Baudrate_ist_eingestellt
                    {
                        public static string Key =>
                            "CAN___CAN___Trace_aufzeichnen___Welche_Baudrate_ist_eingestellt";
                    }

                    public static class Trace_aufzeichnen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "CAN___CAN___Trace_aufzeichnen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Subsection with three leaves; the first offers the options USB and WLAN. Classes
                /// with the same name exist under HMS990 and SCOPE, with their own prefixes.
                /// </summary>
                public static class Verbindung_aufbauen
                {
                    public static string Key => "CAN___CAN___Verbindung_aufbauen";

                    public static class Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden
                    {
                        public static string Key =>
                            "CAN___CAN___Verbindung_aufbauen___Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden";
                        /// <summary>
                        /// Option key ending "___USB".
                        /// </summary>
                        public static string USB =>
                            "CAN___CAN___Verbindung_aufbauen___Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden___USB";
                        /// <summary>
                        /// Option key ending "___WLAN". The name only looks like VCI's WLAN_Kanal
                        /// subsection; the two strings share no prefix.
                        /// </summary>
                        public static string WLAN =>
                            "CAN___CAN___Verbindung_aufbauen___Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden___WLAN";
                    }

                    public static class Verbindung_aufbauen_Blinkt_die_TesterLED_auf_dem_VCI
                    {
                        public static string Key =>
                            "CAN___CAN___Verbindung_aufbauen___Blinkt_die_TesterLED_auf_dem_VCI";
                    }

                    public static class Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "CAN___CAN___Verbindung_aufbauen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }


            }
        }

        /// <summary>
        /// Root of the HMS990 branch. Its segment contains digits, which is legal in the identifier
        /// because it starts with letters; every key here begins with "HMS990___".
        /// </summary>
        public static class HMS990
        {
            public static string Key => "HMS990";

            /// <summary>
            /// Second level "HMS990___HMS990".
            /// </summary>
            public static class HMS990_
            {
                public static string Key => "HMS990___HMS990";

                /// <summary>
                /// The two leaves here are declared in the opposite order from most other Sonstiges
                /// subsections; declaration order does not change any key.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "HMS990___HMS990___Sonstiges";

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "HMS990___HMS990___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "HMS990___HMS990___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }
                }

                /// <summary>
                /// Subsection with seven leaves, none with options. Every literal starts with
                /// "HMS990___HMS990___Verbindung_aufbauen___".
                /// </summary>
                public static class Verbindung_aufbauen
                {
                    public static string Key => "HMS990___HMS990___Verbindung_aufbauen";

                    public static class Verbindung_aufbauen_Leuchtet_die_LED_an_der_HMS_gruen
                    {
                        public static string Key =>
                            "HMS990___HMS990___Verbindung_aufbauen___Leuchtet_die_LED_an_der_HMS_gruen";
                    }

                    public static class Verbindung_aufbauen_Hoeren_Sie_beim_Einstecken_der_HMS_in_das_GARRITEC_Diagnosis_P
                    {
                        public static string Key =>
                            "HMS990___HMS990___Verbindung_aufbauen___Hoeren_Sie_beim_Einstecken_der_HMS_in_das_GARRITEC_Diagnosis_P";
                    }

                    public static class Verbindung_aufbauen_Haben_Sie_bereits_probiert_ein_anderes_USBKabel_zu_verwenden
                    {
                        public static string Key =>
                            "HMS990___HMS990___Verbindung_aufbauen___Haben_Sie_bereits_probiert_ein_anderes_USBKabel_zu_verwenden";
                    }

                    public static class Verbindung_aufbauen_Haben_Sie_bereits_die_HMS_stromlos_geschaltet_und_die_USBVer
                    {
                        public static string Key =>
                            "HMS990___HMS990___Verbindung_aufbauen___Haben_Sie_bereits_die_HMS_stromlos_geschaltet_und_die_USBVer";
                    }

                    public static class Verbindung_aufbauen_Haben_Sie_das_GARRITEC_Diagnosis_Pad_bereits_neu_gestartet
                    {
                        public static string Key =>
                            "HMS990___HMS990___Verbindung_aufbauen___Haben_Sie_das_GARRITEC_Diagnosis_Pad_bereits_neu_gestartet";
                    }

                    public static class Verbindung_aufbauen_Handelt_es_sich_bei_der_HMS_um_ein_Geraet_mit_einer_Seriennu
                    {
                        public static string Key =>
                            "HMS990___HMS990___Verbindung_aufbauen___Handelt_es_sich_bei_der_HMS_um_ein_Geraet_mit_einer_Seriennu";
                    }

                    public static class Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "HMS990___HMS990___Verbindung_aufbauen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }


            }
        }

        /// <summary>
        /// Root of the PDFC branch; every key here starts with "PDFC___".
        /// </summary>
        public static class PDFC
        {
            public static string Key => "PDFC";

            /// <summary>
            /// Second level "PDFC___PDFC".
            /// </summary>
            public static class PDFC_
            {
                public static string Key => "PDFC___PDFC";

                /// <summary>
                /// Subsection with five leaves; the second has three options.
                /// </summary>
                public static class Einstellungen
                {
                    public static string Key => "PDFC___PDFC___Einstellungen";

                    public static class Einstellungen_Welche_Einstellung_wollten_Sie_vornehmen
                    {
                        public static string Key =>
                            "PDFC___PDFC___Einstellungen___Welche_Einstellung_wollten_Sie_vornehmen";
                    }

                    /// <summary>
                    /// Leaf with options Ja, Nein and Weiss_Nicht, each appended after "___".
                    /// </summary>
                    public static class Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt
                    {
                        public static string Key =>
                            "PDFC___PDFC___Einstellungen___Haben_Sie_auf_den_Button_Uebernehmen_geklickt";

                        public static string Ja =>
                            "PDFC___PDFC___Einstellungen___Haben_Sie_auf_den_Button_Uebernehmen_geklickt___Ja";

                        public static string Nein =>
                            "PDFC___PDFC___Einstellungen___Haben_Sie_auf_den_Button_Uebernehmen_geklickt___Nein";

                        /// <summary>
                        /// Capital N in "Weiss_Nicht", while the XD branch uses "Weiss_nicht".
                        /// Under a case-sensitive comparison the final segments differ, apart from
                        /// the different prefixes.
                        /// </summary>
                        public static string Weiss_Nicht =>
                            "PDFC___PDFC___Einstellungen___Haben_Sie_auf_den_Button_Uebernehmen_geklickt___Weiss_Nicht";
                    }

                    public static class Einstellungen_Wie_wollten_Sie_die_Einstellung_vornehmen
                    {
                        public static string Key =>
                            "PDFC___PDFC___Einstellungen___Wie_wollten_Sie_die_Einstellung_vornehmen";
                    }

                    public static class Einstellungen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDFC___PDFC___Einstellungen___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Einstellungen_Bitte_beschreiben_Sie_das_Problem
                    {
                        public static string Key =>
                            "PDFC___PDFC___Einstellungen___Bitte_beschreiben_Sie_das_Problem";
                    }

                }

                /// <summary>
                /// Subsection with six leaves; the second carries four options.
                /// </summary>
                public static class Funktionen
                {
                    public static string Key => "PDFC___PDFC___Funktionen";

                    public static class Funktionen_Seit_wann_tritt_der_Fehler_auf
                    {
                        public static string Key =>
                            "PDFC___PDFC___Funktionen___Seit_wann_tritt_der_Fehler_auf";
                    }

                    /// <summary>
                    /// Leaf with four options. Each option string is this Key plus "___" plus the
                    /// option name.
                    /// </summary>
                    public static class Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten
                    {
                        public static string Key =>
                            "PDFC___PDFC___Funktionen___In_welchem_Bereich_ist_der_Fehler_aufgetreten";

                        public static string Zusammenstellen =>
                            "PDFC___PDFC___Funktionen___In_welchem_Bereich_ist_der_Fehler_aufgetreten___Zusammenstellen";

                        public static string Hochladen =>
                            "PDFC___PDFC___Funktionen___In_welchem_Bereich_ist_der_Fehler_aufgetreten___Hochladen";

                        /// <summary>
                        /// The option name joins two words without an underscore, so it stays a
                        /// single segment with no inner underscores.
                        /// </summary>
                        public static string TransferierenExportieren =>
                            "PDFC___PDFC___Funktionen___In_welchem_Bereich_ist_der_Fehler_aufgetreten___TransferierenExportieren";

                        public static string SpeichernDrucken =>
                            "PDFC___PDFC___Funktionen___In_welchem_Bereich_ist_der_Fehler_aufgetreten___SpeichernDrucken";

                    }

                    public static class Funktionen_Ist_die_Fehlermeldung_bzw_der_Fehler_im_Reiter_Problembehebu
                    {
                        public static string Key =>
                            "PDFC___PDFC___Funktionen___Ist_die_Fehlermeldung_bzw_der_Fehler_im_Reiter_Problembehebu";
                    }

                    public static class Funktionen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDFC___PDFC___Funktionen___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Funktionen_Wurde_bereits_eine_Neuinstallation_des_virtuellen_PDF_Drucke
                    {
                        public static string Key =>
                            "PDFC___PDFC___Funktionen___Wurde_bereits_eine_Neuinstallation_des_virtuellen_PDF_Drucke";
                    }

                    public static class Funktionen_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "PDFC___PDFC___Funktionen___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }


                }

                /// <summary>
                /// Two leaves, no options, with prefix "PDFC___PDFC___Sonstiges___".
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "PDFC___PDFC___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDFC___PDFC___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "PDFC___PDFC___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }


            }
        }

        /// <summary>
        /// Root of the PDI branch. An option property named PDI also exists under XD; its string
        /// ends in "___PDI" and does not start with "PDI___", so it is not part of this branch.
        /// </summary>
        public static class PDI
        {
            public static string Key => "PDI";

            /// <summary>
            /// Second level "PDI___PDI".
            /// </summary>
            public static class PDI_
            {
                public static string Key => "PDI___PDI";

                /// <summary>
                /// Two leaves, no options, with prefix
                /// "PDI___PDI___Drucker_als_Standard_definieren___".
                /// </summary>
                public static class Drucker_als_Standard_definieren
                {
                    public static string Key => "PDI___PDI___Drucker_als_Standard_definieren";

                    public static class Drucker_als_Standard_definieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDI___PDI___Drucker_als_Standard_definieren___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Drucker_als_Standard_definieren_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "PDI___PDI___Drucker_als_Standard_definieren___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }

                /// <summary>
                /// Subsection with three leaves; the first has two options.
                /// </summary>
                public static class Entfernen_eines_Druckers
                {
                    public static string Key => "PDI___PDI___Entfernen_eines_Druckers";

                    public static class Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu
                    {
                        public static string Key =>
                            "PDI___PDI___Entfernen_eines_Druckers___Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu";

                        /// <summary>
                        /// Option key ending "___Drucker".
                        /// </summary>
                        public static string Drucker =>
                            "PDI___PDI___Entfernen_eines_Druckers___Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu___Drucker";

                        /// <summary>
                        /// The previous option string is a prefix of this one. Traced:
                        /// "...entfernen_oder_nu___Drucker" is the start of
                        /// "...entfernen_oder_nu___Drucker_inkl_Druckertreiber", so a StartsWith
                        /// test with the shorter key matches both options.
                        /// </summary>
                        public static string Drucker_inkl_Druckertreiber =>
                            "PDI___PDI___Entfernen_eines_Druckers___Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu___Drucker_inkl_Druckertreiber";
                    }

                    public static class Entfernen_eines_Druckers_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDI___PDI___Entfernen_eines_Druckers___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Entfernen_eines_Druckers_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "PDI___PDI___Entfernen_eines_Druckers___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                }

                /// <summary>
                /// Subsection with four leaves, none with options.
                /// </summary>
                public static class Installation_eines_Druckers
                {
                    public static string Key => "PDI___PDI___Installation_eines_Druckers";

                    public static class Installation_eines_Druckers_Welcher_Drucker_soll_installiert_werden_Hersteller_Modell_Ty
                    {
                        public static string Key =>
                            "PDI___PDI___Installation_eines_Druckers___Welcher_Drucker_soll_installiert_werden_Hersteller_Modell_Ty";
                    }

                    public static class Installation_eines_Druckers_Ist_der_Drucker_waehrend_der_Installation_per_USB_verbunden
                    {
                        public static string Key =>
                            "PDI___PDI___Installation_eines_Druckers___Ist_der_Drucker_waehrend_der_Installation_per_USB_verbunden";
                    }

                    public static class Installation_eines_Druckers_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDI___PDI___Installation_eines_Druckers___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Installation_eines_Druckers_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "PDI___PDI___Installation_eines_Druckers___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                }

                /// <summary>
                /// Two leaves, no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "PDI___PDI___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDI___PDI___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "PDI___PDI___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }

                /// <summary>
                /// Two leaves. Their declaration order differs from CA's Start_der_Applikation,
                /// which has no effect on the strings.
                /// </summary>
                public static class Start_der_Applikation
                {
                    public static string Key => "PDI___PDI___Start_der_Applikation";

                    public static class Start_der_Applikation_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDI___PDI___Start_der_Applikation___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Start_der_Applikation_Startet_die_Applikation
                    {
                        public static string Key =>
                            "PDI___PDI___Start_der_Applikation___Startet_die_Applikation";
                    }

                }

                /// <summary>
                /// Two leaves with prefix "PDI___PDI___Testseite_drucken___".
                /// </summary>
                public static class Testseite_drucken
                {
                    public static string Key => "PDI___PDI___Testseite_drucken";

                    public static class Testseite_drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "PDI___PDI___Testseite_drucken___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Testseite_drucken_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "PDI___PDI___Testseite_drucken___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }


            }
        }

        /// <summary>
        /// Root of the SCOPE branch. "SCOPE" is a prefix of "SCOPE_NVH", so StartsWith("SCOPE")
        /// also matches that root; StartsWith("SCOPE___") does not.
        /// </summary>
        public static class SCOPE
        {
            public static string Key => "SCOPE";

            /// <summary>
            /// Second level "SCOPE___SCOPE".
            /// </summary>
            public static class SCOPE_
            {
                public static string Key => "SCOPE___SCOPE";

                /// <summary>
                /// Subsection with five leaves; the first has two options.
                /// </summary>
                public static class Applikation_starten
                {
                    public static string Key => "SCOPE___SCOPE___Applikation_starten";

                    /// <summary>
                    /// The segment contains Ü as a literal character; the two option strings below
                    /// repeat it in their prefixes.
                    /// </summary>
                    public static class Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Applikation_starten___Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico";

                        /// <summary>
                        /// Option key: this Key plus "___" plus the property name.
                        /// </summary>
                        public static string GarritecDiagnosis =>
                            "SCOPE___SCOPE___Applikation_starten___Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico___GarritecDiagnosis";

                        /// <summary>
                        /// Option key ending "___DesktopIcon".
                        /// </summary>
                        public static string DesktopIcon =>
                            "SCOPE___SCOPE___Applikation_starten___Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico___DesktopIcon";
                    }

                    public static class Applikation_starten_Startet_die_falsche_Applikation_HMSXENTRY_Scope
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Applikation_starten___Startet_die_falsche_Applikation_HMSXENTRY_Scope";
                    }

                    public static class Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Applikation_starten___Erscheint_der_Startbildschirm_der_Applikation";
                    }

                    public static class Applikation_starten_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Applikation_starten___Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde";
                    }

                    public static class Applikation_starten_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Applikation_starten___Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig";
                    }


                }

                /// <summary>
                /// Subsection with five leaves; the third carries two options.
                /// </summary>
                public static class Gutbild
                {
                    public static string Key => "SCOPE___SCOPE___Gutbild";

                    /// <summary>
                    /// The class name and the literal both end with an underscore, so the key ends
                    /// in "_". Trimming trailing underscores would produce a different key.
                    /// </summary>
                    public static class Gutbild_Wird_ein_falsches_oder_stark_abweichendes_Gutbild_angezeigt_
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Gutbild___Wird_ein_falsches_oder_stark_abweichendes_Gutbild_angezeigt_";
                    }

                    public static class Gutbild_Wird_versucht_ein_eigenes_zuvor_gespeichertes_Gutbild_aufzur
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Gutbild___Wird_versucht_ein_eigenes_zuvor_gespeichertes_Gutbild_aufzur";
                    }

                    /// <summary>
                    /// Leaf with two options, each this Key plus "___" plus the option name; the
                    /// segment contains Ü.
                    /// </summary>
                    public static class Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Gutbild___Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos";

                        public static string GARRITEC_Diagnosis =>
                            "SCOPE___SCOPE___Gutbild___Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos___GARRITEC_Diagnosis";

                        /// <summary>
                        /// The option segment contains single underscores; cut at "___", it stays
                        /// whole.
                        /// </summary>
                        public static string Vordefinierte_Tests_Guided_Tests =>
                            "SCOPE___SCOPE___Gutbild___Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos___Vordefinierte_Tests_Guided_Tests";
                    }

                    public static class Gutbild_Falls_ja_bitte_geben_Sie_an_welches_Gutbild_verwendet_wurde
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Gutbild___Falls_ja_bitte_geben_Sie_an_welches_Gutbild_verwendet_wurde";
                    }

                    public static class Gutbild_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Gutbild___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Subsection with six leaves; the fourth has two options. Writing the literal on
                /// the same line as =&gt; changes nothing in the value.
                /// </summary>
                public static class Messung
                {
                    public static string Key => "SCOPE___SCOPE___Messung";

                    public static class Messung_Wird_ein_vordefinierter_Test_Gutbild_verwendet
                    {
                        public static string Key => "SCOPE___SCOPE___Messung___Wird_ein_vordefinierter_Test_Gutbild_verwendet";
                    }

                    public static class Messung_Welche_Messeinstellungen_werden_verwendet
                    {
                        public static string Key => "SCOPE___SCOPE___Messung___Welche_Messeinstellungen_werden_verwendet";
                    }

                    public static class Messung_Welche_Messung_wurde_durchgefuehrt_und_welches_Messzubehoer_
                    {
                        /// <summary>
                        /// This literal ends with "_". An option added here by the usual rule would
                        /// join "_" and "___", giving four underscores in a row, and cutting at
                        /// "___" would then leave a stray underscore on one side.
                        /// </summary>
                        public static string Key => "SCOPE___SCOPE___Messung___Welche_Messung_wurde_durchgefuehrt_und_welches_Messzubehoer_";
                    }

                    /// <summary>
                    /// Leaf with options Keine_Anzeige and Falsche_Anzeige.
                    /// </summary>
                    public static class Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt
                    {
                        public static string Key => "SCOPE___SCOPE___Messung___Wird_die_Messung_gar_nicht_oder_falsch_angezeigt";

                        public static string Keine_Anzeige => "SCOPE___SCOPE___Messung___Wird_die_Messung_gar_nicht_oder_falsch_angezeigt___Keine_Anzeige";

                        public static string Falsche_Anzeige => "SCOPE___SCOPE___Messung___Wird_die_Messung_gar_nicht_oder_falsch_angezeigt___Falsche_Anzeige";
                    }

                    public static class Messung_Falls_ja_bitte_geben_Sie_diesen_an
                    {
                        public static string Key => "SCOPE___SCOPE___Messung___Falls_ja_bitte_geben_Sie_diesen_an";
                    }

                    public static class Messung_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key => "SCOPE___SCOPE___Messung___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Subsection with five leaves and no options. Its segment
                /// "Messung_druckenspeichernoeffnen" starts with the name of the previous
                /// subsection, so "SCOPE___SCOPE___Messung" is a prefix of this key even though the
                /// two subsections are siblings.
                /// </summary>
                public static class Messung_druckenspeichernoeffnen
                {
                    public static string Key => "SCOPE___SCOPE___Messung_druckenspeichernoeffnen";

                    public static class Messung_druckenspeichernoeffnen_Ist_ein_Ausdruck_aus_anderen_Applikationen_moeglich_Falls_ne
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messung_druckenspeichernoeffnen___Ist_ein_Ausdruck_aus_anderen_Applikationen_moeglich_Falls_ne";
                    }

                    public static class Messung_druckenspeichernoeffnen_Ist_Ausdruck_moeglich_aber_die_Druckqualitaet_schlecht
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messung_druckenspeichernoeffnen___Ist_Ausdruck_moeglich_aber_die_Druckqualitaet_schlecht";
                    }

                    public static class Messung_druckenspeichernoeffnen_Welcher_Drucker_wird_verwendet
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messung_druckenspeichernoeffnen___Welcher_Drucker_wird_verwendet";
                    }

                    public static class Messung_druckenspeichernoeffnen_Unter_welchem_Pfad_werden_die_Messungen_gespeichert
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messung_druckenspeichernoeffnen___Unter_welchem_Pfad_werden_die_Messungen_gespeichert";
                    }

                    public static class Messung_druckenspeichernoeffnen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messung_druckenspeichernoeffnen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Subsection with five leaves; the second has two options.
                /// </summary>
                public static class Messzubehoer
                {
                    public static string Key => "SCOPE___SCOPE___Messzubehoer";

                    public static class Messzubehoer_Ist_der_gewuenschte_Kanal_aktiviert_Leuchten_die_oberen_LEDs
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messzubehoer___Ist_der_gewuenschte_Kanal_aktiviert_Leuchten_die_oberen_LEDs";
                    }

                    /// <summary>
                    /// Leaf with two options. Each option string is this Key plus "___" plus the
                    /// option name.
                    /// </summary>
                    public static class Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messzubehoer___Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere";

                        /// <summary>
                        /// Option key ending "___Einzelner_Messadapter"; the blank lines around it
                        /// have no effect.
                        /// </summary>
                        public static string Einzelner_Messadapter => "SCOPE___SCOPE___Messzubehoer___Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere___Einzelner_Messadapter";


                        public static string Mehrere_Messadapter => "SCOPE___SCOPE___Messzubehoer___Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere___Mehrere_Messadapter";
                    }

                    public static class Messzubehoer_Werden_andere_Messadapter_erkannt_Leuchten_die_oberen_und_un
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messzubehoer___Werden_andere_Messadapter_erkannt_Leuchten_die_oberen_und_un";
                    }

                    public static class Messzubehoer_Wird_Pico_SerienZubehoer_verwendet
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messzubehoer___Wird_Pico_SerienZubehoer_verwendet";
                    }

                    public static class Messzubehoer_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Messzubehoer___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Two leaves, no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "SCOPE___SCOPE___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }

                /// <summary>
                /// Subsection with five leaves, none with options.
                /// </summary>
                public static class Verbindung_aufbauen
                {
                    public static string Key => "SCOPE___SCOPE___Verbindung_aufbauen";

                    public static class Verbindung_aufbauen_Erscheint_die_Messtechnik_Hardware_in_der_Auswahlliste
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Verbindung_aufbauen___Erscheint_die_Messtechnik_Hardware_in_der_Auswahlliste";
                    }

                    public static class Verbindung_aufbauen_Ist_die_Auswahlliste_ausgegraut
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Verbindung_aufbauen___Ist_die_Auswahlliste_ausgegraut";
                    }

                    public static class Verbindung_aufbauen_Leuchtet_die_LEDBetriebsbereitschaft_an_der_Messtechnik_Hard
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Verbindung_aufbauen___Leuchtet_die_LEDBetriebsbereitschaft_an_der_Messtechnik_Hard";
                    }

                    public static class Verbindung_aufbauen_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Verbindung_aufbauen___Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde";
                    }

                    public static class Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "SCOPE___SCOPE___Verbindung_aufbauen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }


            }
        }

        /// <summary>
        /// Root of the SCOPE_NVH branch. The root segment contains a single underscore, so
        /// splitting a key on "_" would break it apart, while splitting on "___" keeps "SCOPE_NVH"
        /// whole.
        /// </summary>
        public static class SCOPE_NVH
        {
            public static string Key => "SCOPE_NVH";

            /// <summary>
            /// Second level "SCOPE_NVH___SCOPE_NVH"; cut at "___", it yields SCOPE_NVH twice.
            /// </summary>
            public static class SCOPE_NVH_
            {
                public static string Key => "SCOPE_NVH___SCOPE_NVH";

                /// <summary>
                /// Subsection with four leaves, none with options.
                /// </summary>
                public static class Messeinstellungen
                {
                    public static string Key => "SCOPE_NVH___SCOPE_NVH___Messeinstellungen";

                    public static class Messeinstellungen_Welche_Voreinstellung_wurde_verwendet
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Messeinstellungen___Welche_Voreinstellung_wurde_verwendet";
                    }

                    public static class Messeinstellungen_Welche_Messeinstellung_ist_betroffen
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Messeinstellungen___Welche_Messeinstellung_ist_betroffen";
                    }

                    public static class Messeinstellungen_Sind_die_Messeinheiten_falsch
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Messeinstellungen___Sind_die_Messeinheiten_falsch";
                    }

                    public static class Messeinstellungen_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Messeinstellungen___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Same class name as SCOPE's Messung, but the keys differ in the first two
                /// segments: "SCOPE_NVH___SCOPE_NVH___Messung" against "SCOPE___SCOPE___Messung".
                /// </summary>
                public static class Messung
                {
                    public static string Key => "SCOPE_NVH___SCOPE_NVH___Messung";

                    public static class Messung_Werden_die_Messwerte_falsch_oder_gar_nicht_dargestellt
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Messung___Werden_die_Messwerte_falsch_oder_gar_nicht_dargestellt";
                    }

                    public static class Messung_Falls_ja_bitte_geben_Sie_an_um_welche_Messung
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Messung___Falls_ja_bitte_geben_Sie_an_um_welche_Messung";
                    }

                    public static class Messung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Messung___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }
                }

                /// <summary>
                /// Two leaves, no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "SCOPE_NVH___SCOPE_NVH___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }
                }

                /// <summary>
                /// Subsection with three leaves. The segment "Zubehoer_VCI" makes every key below
                /// contain "VCI___", a fact that matters for substring searches on the VCI root.
                /// </summary>
                public static class Zubehoer_VCI
                {
                    public static string Key => "SCOPE_NVH___SCOPE_NVH___Zubehoer_VCI";

                    /// <summary>
                    /// The literal ends with "_", so this key has a trailing underscore, as the
                    /// class name does.
                    /// </summary>
                    public static class Zubehoer_VCI_Ist_das_VCI_mit_dem_GARRITEC_Diagnosis_Pad_gekoppelt_und_wird_
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Zubehoer_VCI___Ist_das_VCI_mit_dem_GARRITEC_Diagnosis_Pad_gekoppelt_und_wird_";
                    }

                    public static class Zubehoer_VCI_Welche_MessZubehoer_wird_verwendet
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Zubehoer_VCI___Welche_MessZubehoer_wird_verwendet";
                    }

                    public static class Zubehoer_VCI_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "SCOPE_NVH___SCOPE_NVH___Zubehoer_VCI___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                }


            }
        }

        /// <summary>
        /// Root of the SRM branch. It is the only root whose second level does not repeat the root
        /// segment.
        /// </summary>
        public static class SRM
        {
            public static string Key => "SRM";

            /// <summary>
            /// Second-level key "SRM___COMP". The class name's trailing underscore is dropped here
            /// too, but the segment is COMP, not SRM.
            /// </summary>
            public static class COMP_
            {
                public static string Key => "SRM___COMP";

                /// <summary>
                /// Subsection with a single leaf; key "SRM___COMP___CAT".
                /// </summary>
                public static class CAT
                {
                    public static string Key => "SRM___COMP___CAT";

                    /// <summary>
                    /// The whole SRM branch holds four keys, and this leaf is the longest:
                    /// "SRM___COMP___CAT___Bitte_beschreiben_Sie".
                    /// </summary>
                    public static class CAT_Bitte_beschreiben_Sie
                    {
                        public static string Key => "SRM___COMP___CAT___Bitte_beschreiben_Sie";
                    }
                }
            }
        }

        /// <summary>
        /// Root of the UC branch; every key here starts with "UC___".
        /// </summary>
        public static class UC
        {
            public static string Key => "UC";

            /// <summary>
            /// Second level "UC___UC".
            /// </summary>
            public static class UC_
            {
                public static string Key => "UC___UC";

                /// <summary>
                /// Subsection with four leaves; the first has two options.
                /// </summary>
                public static class AddOns
                {
                    public static string Key => "UC___UC___AddOns";

                    /// <summary>
                    /// Leaf with options Eins and Mehrere, each this Key plus "___" plus the option
                    /// name.
                    /// </summary>
                    public static class AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO
                    {
                        public static string Key =>
                            "UC___UC___AddOns___Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO";

                        public static string Eins =>
                            "UC___UC___AddOns___Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO___Eins";

                        public static string Mehrere =>
                            "UC___UC___AddOns___Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO___Mehrere";

                    }

                    public static class AddOns_Falls_nur_ein_AddOn_betroffen_ist_bitte_Nummer_angeben
                    {
                        public static string Key =>
                            "UC___UC___AddOns___Falls_nur_ein_AddOn_betroffen_ist_bitte_Nummer_angeben";
                    }

                    public static class AddOns_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "UC___UC___AddOns___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class AddOns_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "UC___UC___AddOns___Bitte_beschreiben_Sie_Ihr_Problem";
                    }

                }

                /// <summary>
                /// Subsection with four leaves, none with options.
                /// </summary>
                public static class Releaseumschaltung
                {
                    public static string Key => "UC___UC___Releaseumschaltung";

                    public static class Releaseumschaltung_Auf_welches_Release_moechten_Sie_umschalten
                    {
                        public static string Key =>
                            "UC___UC___Releaseumschaltung___Auf_welches_Release_moechten_Sie_umschalten";
                    }

                    public static class Releaseumschaltung_Welches_Release_ist_installiert
                    {
                        public static string Key =>
                            "UC___UC___Releaseumschaltung___Welches_Release_ist_installiert";
                    }

                    public static class Releaseumschaltung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "UC___UC___Releaseumschaltung___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Releaseumschaltung_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "UC___UC___Releaseumschaltung___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// Two leaves, no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "UC___UC___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "UC___UC___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "UC___UC___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }

                /// <summary>
                /// Two leaves, no options. The class name matches the ones under CA and PDI, and
                /// the UC prefix keeps the keys apart.
                /// </summary>
                public static class Start_der_Applikation
                {
                    public static string Key => "UC___UC___Start_der_Applikation";

                    public static class Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm
                    {
                        public static string Key =>
                            "UC___UC___Start_der_Applikation___Startet_die_Applikation_Erscheint_der_Startbildschirm";
                    }

                    public static class Start_der_Applikation_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig
                    {
                        public static string Key =>
                            "UC___UC___Start_der_Applikation___Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig";
                    }

                }

                /// <summary>
                /// Subsection with four leaves, none with options.
                /// </summary>
                public static class Update_Vorgang
                {
                    public static string Key => "UC___UC___Update_Vorgang";

                    public static class Update_Vorgang_Auf_welches_Release_moechten_Sie_updaten
                    {
                        public static string Key =>
                            "UC___UC___Update_Vorgang___Auf_welches_Release_moechten_Sie_updaten";
                    }

                    public static class Update_Vorgang_Von_welchem_Release_moechten_Sie_updaten
                    {
                        public static string Key =>
                            "UC___UC___Update_Vorgang___Von_welchem_Release_moechten_Sie_updaten";
                    }

                    public static class Update_Vorgang_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "UC___UC___Update_Vorgang___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Update_Vorgang_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "UC___UC___Update_Vorgang___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }


            }
        }

        /// <summary>
        /// Root of the VCI branch. "VCI___" also occurs inside SCOPE_NVH keys, as in
        /// "...Zubehoer_VCI___Ist...", so Contains("VCI___") would match them, while
        /// StartsWith("VCI___") selects only this branch.
        /// </summary>
        public static class VCI
        {
            public static string Key => "VCI";

            /// <summary>
            /// Second level "VCI___VCI".
            /// </summary>
            public static class VCI_
            {
                public static string Key => "VCI___VCI";

                /// <summary>
                /// Subsection with five leaves, none with options.
                /// </summary>
                public static class Aktualisierung
                {
                    public static string Key => "VCI___VCI___Aktualisierung";

                    /// <summary>
                    /// Segment with Ü as a literal character. The same segment appears under
                    /// Kopplung and Recovery, differing only in the third segment of the key.
                    /// </summary>
                    public static class Aktualisierung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden
                    {
                        public static string Key =>
                            "VCI___VCI___Aktualisierung___Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden";
                    }

                    public static class Aktualisierung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "VCI___VCI___Aktualisierung___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Aktualisierung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen
                    {
                        public static string Key =>
                            "VCI___VCI___Aktualisierung___Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen";
                    }

                    public static class Aktualisierung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt
                    {
                        public static string Key =>
                            "VCI___VCI___Aktualisierung___Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt";
                    }

                    public static class Aktualisierung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "VCI___VCI___Aktualisierung___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Subsection with seven leaves, none with options. Several of its question
                /// segments also appear under Aktualisierung, Recovery and CA.
                /// </summary>
                public static class Kopplung
                {
                    public static string Key => "VCI___VCI___Kopplung";

                    public static class Kopplung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden
                    {
                        public static string Key =>
                            "VCI___VCI___Kopplung___Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden";
                    }

                    public static class Kopplung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "VCI___VCI___Kopplung___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Kopplung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen
                    {
                        public static string Key =>
                            "VCI___VCI___Kopplung___Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen";
                    }

                    public static class Kopplung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt
                    {
                        public static string Key =>
                            "VCI___VCI___Kopplung___Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt";
                    }

                    public static class Kopplung_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer
                    {
                        public static string Key =>
                            "VCI___VCI___Kopplung___Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer";
                    }

                    public static class Kopplung_Ist_die_Firmware_des_VCIs_aktuell
                    {
                        public static string Key =>
                            "VCI___VCI___Kopplung___Ist_die_Firmware_des_VCIs_aktuell";
                    }

                    public static class Kopplung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "VCI___VCI___Kopplung___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Subsection with five leaves, none with options.
                /// </summary>
                public static class Recovery
                {
                    public static string Key => "VCI___VCI___Recovery";

                    public static class Recovery_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden
                    {
                        public static string Key =>
                            "VCI___VCI___Recovery___Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden";
                    }

                    public static class Recovery_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "VCI___VCI___Recovery___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Recovery_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen
                    {
                        public static string Key =>
                            "VCI___VCI___Recovery___Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen";
                    }

                    public static class Recovery_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt
                    {
                        public static string Key =>
                            "VCI___VCI___Recovery___Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt";
                    }

                    public static class Recovery_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "VCI___VCI___Recovery___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Three leaves here, one more than most Sonstiges subsections.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "VCI___VCI___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "VCI___VCI___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }
                    public static class Sonstiges_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt
                    {
                        public static string Key =>
                            "VCI___VCI___Sonstiges___Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "VCI___VCI___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }
                }

                /// <summary>
                /// Subsection with three leaves. Its segment "WLAN_Kanal" has a single inner
                /// underscore.
                /// </summary>
                public static class WLAN_Kanal
                {
                    public static string Key => "VCI___VCI___WLAN_Kanal";

                    public static class WLAN_Kanal_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "VCI___VCI___WLAN_Kanal___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class WLAN_Kanal_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt
                    {
                        public static string Key =>
                            "VCI___VCI___WLAN_Kanal___Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt";
                    }


                    public static class WLAN_Kanal_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "VCI___VCI___WLAN_Kanal___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }


            }
        }

        /// <summary>
        /// Root of the WXU branch; every key here starts with "WXU___".
        /// </summary>
        public static class WXU
        {
            public static string Key => "WXU";

            /// <summary>
            /// Second level "WXU___WXU".
            /// </summary>
            public static class WXU_
            {
                public static string Key => "WXU___WXU";

                /// <summary>
                /// The branch's only subsection, with two leaves and no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "WXU___WXU___Sonstiges";

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "WXU___WXU___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "WXU___WXU___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }

                }
            }
        }

        /// <summary>
        /// Root of the XD branch, with three second-level children: DAS_, HHTWIN_ and XD_. Only XD_
        /// repeats the root segment.
        /// </summary>
        public static class XD
        {
            public static string Key => "XD";

            /// <summary>
            /// Second-level key "XD___DAS". HHTWIN_ below holds the same subsections and leaf
            /// names, so the two sets of keys differ only in this segment.
            /// </summary>
            public static class DAS_
            {
                public static string Key => "XD___DAS";

                /// <summary>
                /// Subsection with seven leaves; the last offers four options.
                /// </summary>
                public static class Diagnose
                {
                    public static string Key => "XD___DAS___Diagnose";

                    /// <summary>
                    /// Traced: "XD___DAS___Diagnose___Ist_die_Verbindung_zum_VCI_vorhanden" here,
                    /// against "XD___HHTWIN___Diagnose___..." for the same leaf under HHTWIN_.
                    /// </summary>
                    public static class Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden
                    {
                        public static string Key =>
                            "XD___DAS___Diagnose___Ist_die_Verbindung_zum_VCI_vorhanden";
                    }

                    public static class Diagnose_Ist_die_Verbindung_zum_VCI_stabil
                    {
                        public static string Key =>
                            "XD___DAS___Diagnose___Ist_die_Verbindung_zum_VCI_stabil";
                    }

                    public static class Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf
                    {
                        public static string Key =>
                            "XD___DAS___Diagnose___Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf";
                    }

                    public static class Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit
                    {
                        public static string Key =>
                            "XD___DAS___Diagnose___Tritt_das_Problem_auch_auf_wenn_das_VCI_mit";
                    }

                    public static class Diagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___DAS___Diagnose___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class Diagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___DAS___Diagnose___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }

                    /// <summary>
                    /// Leaf with four options. Each option string is this Key plus "___" plus the
                    /// option name.
                    /// </summary>
                    public static class Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf
                    {
                        public static string Key =>
                            "XD___DAS___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf";

                        /// <summary>
                        /// The option names here match class names of XD_ subsections, such as
                        /// Kurztest and SGDiagnose, but the strings are unrelated:
                        /// "...Problem_auf___Kurztest" against "XD___XD___Kurztest". Nothing in the
                        /// code links them.
                        /// </summary>
                        public static string FzgFestlegung_VIN_lesen => "XD___DAS___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___FzgFestlegung_VIN_lesen";

                        public static string SGDiagnose => "XD___DAS___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___SGDiagnose";

                        public static string Kurztest => "XD___DAS___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___Kurztest";

                        public static string SGAnpassungenInbetriebnahme => "XD___DAS___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___SGAnpassungenInbetriebnahme";
                    }
                }

                /// <summary>
                /// Subsection with seven leaves; two of them carry options.
                /// </summary>
                public static class Drucken
                {
                    public static string Key => "XD___DAS___Drucken";

                    public static class Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "XD___DAS___Drucken___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Drucken_Seit_wann_tritt_der_Fehler_auf
                    {
                        public static string Key =>
                            "XD___DAS___Drucken___Seit_wann_tritt_der_Fehler_auf";
                    }

                    /// <summary>
                    /// Leaf with four options: Speichern_in_Datei, direktes_Drucken, Drucker and
                    /// Druckdialog.
                    /// </summary>
                    public static class Drucken_Welche_Funktion_wurde_verwendet
                    {
                        public static string Key =>
                            "XD___DAS___Drucken___Welche_Funktion_wurde_verwendet";

                        public static string Speichern_in_Datei =>
                            "XD___DAS___Drucken___Welche_Funktion_wurde_verwendet___Speichern_in_Datei";

                        public static string direktes_Drucken =>
                            "XD___DAS___Drucken___Welche_Funktion_wurde_verwendet___direktes_Drucken";

                        /// <summary>
                        /// The option name Drucker is the first seven letters of Druckdialog, yet
                        /// the two option keys are not prefixes of each other because the letters
                        /// after "Druck" differ.
                        /// </summary>
                        public static string Drucker =>
                            "XD___DAS___Drucken___Welche_Funktion_wurde_verwendet___Drucker";

                        public static string Druckdialog =>
                            "XD___DAS___Drucken___Welche_Funktion_wurde_verwendet___Druckdialog";
                    }

                    /// <summary>
                    /// Leaf with options PDF, Papier and Weiss_nicht.
                    /// </summary>
                    public static class Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert
                    {
                        public static string Key =>
                            "XD___DAS___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert";

                        public static string PDF =>
                            "XD___DAS___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___PDF";

                        public static string Papier =>
                            "XD___DAS___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___Papier";

                        public static string Weiss_nicht =>
                            "XD___DAS___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___Weiss_nicht";
                    }

                    public static class Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem
                    {
                        public static string Key =>
                            "XD___DAS___Drucken___Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem";
                    }

                    public static class Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird
                    {
                        public static string Key =>
                            "XD___DAS___Drucken___Falls_Diagnosis_Pdf_Printer_verwendet_wird";
                    }

                    public static class Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten
                    {
                        public static string Key =>
                            "XD___DAS___Drucken___Falls_Sie_einen_Ausdruck_auf_Papier_wollten";
                    }
                }

                /// <summary>
                /// Three leaves, no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "XD___DAS___Sonstiges";

                    public static class Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___DAS___Sonstiges___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }

                    public static class Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___DAS___Sonstiges___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "XD___DAS___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }
                }


            }
            /// <summary>
            /// Second-level key "XD___HHTWIN". The members below mirror DAS_ leaf for leaf, so each
            /// change to one of them has to be copied by hand to the other.
            /// </summary>
            public static class HHTWIN_
            {
                public static string Key => "XD___HHTWIN";

                /// <summary>
                /// Seven leaves, as under DAS_, and the last has the same four options.
                /// </summary>
                public static class Diagnose
                {
                    public static string Key => "XD___HHTWIN___Diagnose";

                    public static class Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden
                    {
                        public static string Key =>
                            "XD___HHTWIN___Diagnose___Ist_die_Verbindung_zum_VCI_vorhanden";
                    }

                    public static class Diagnose_Ist_die_Verbindung_zum_VCI_stabil
                    {
                        public static string Key =>
                            "XD___HHTWIN___Diagnose___Ist_die_Verbindung_zum_VCI_stabil";
                    }

                    public static class Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf
                    {
                        public static string Key =>
                            "XD___HHTWIN___Diagnose___Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf";
                    }

                    public static class Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit
                    {
                        public static string Key =>
                            "XD___HHTWIN___Diagnose___Tritt_das_Problem_auch_auf_wenn_das_VCI_mit";
                    }

                    public static class Diagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___HHTWIN___Diagnose___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class Diagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___HHTWIN___Diagnose___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }

                    /// <summary>
                    /// Options spelled as under DAS_; only the "HHTWIN" segment tells the strings
                    /// apart.
                    /// </summary>
                    public static class Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf
                    {
                        public static string Key =>
                            "XD___HHTWIN___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf";

                        public static string FzgFestlegung_VIN_lesen => "XD___HHTWIN___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___FzgFestlegung_VIN_lesen";

                        public static string SGDiagnose => "XD___HHTWIN___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___SGDiagnose";

                        public static string Kurztest => "XD___HHTWIN___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___Kurztest";

                        public static string SGAnpassungenInbetriebnahme => "XD___HHTWIN___Diagnose___An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf___SGAnpassungenInbetriebnahme";
                    }
                }

                /// <summary>
                /// Seven leaves; two have options, with the same names as under DAS_.
                /// </summary>
                public static class Drucken
                {
                    public static string Key => "XD___HHTWIN___Drucken";

                    public static class Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "XD___HHTWIN___Drucken___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Drucken_Seit_wann_tritt_der_Fehler_auf
                    {
                        public static string Key =>
                            "XD___HHTWIN___Drucken___Seit_wann_tritt_der_Fehler_auf";
                    }

                    public static class Drucken_Welche_Funktion_wurde_verwendet
                    {
                        public static string Key =>
                            "XD___HHTWIN___Drucken___Welche_Funktion_wurde_verwendet";

                        public static string Speichern_in_Datei =>
                            "XD___HHTWIN___Drucken___Welche_Funktion_wurde_verwendet___Speichern_in_Datei";

                        public static string direktes_Drucken =>
                            "XD___HHTWIN___Drucken___Welche_Funktion_wurde_verwendet___direktes_Drucken";

                        public static string Drucker =>
                            "XD___HHTWIN___Drucken___Welche_Funktion_wurde_verwendet___Drucker";

                        public static string Druckdialog =>
                            "XD___HHTWIN___Drucken___Welche_Funktion_wurde_verwendet___Druckdialog";
                    }

                    /// <summary>
                    /// Options PDF, Papier and Weiss_nicht, with lowercase n as under DAS_.
                    /// </summary>
                    public static class Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert
                    {
                        public static string Key =>
                            "XD___HHTWIN___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert";

                        public static string PDF =>
                            "XD___HHTWIN___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___PDF";

                        public static string Papier =>
                            "XD___HHTWIN___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___Papier";

                        public static string Weiss_nicht =>
                            "XD___HHTWIN___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___Weiss_nicht";
                    }

                    public static class Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem
                    {
                        public static string Key =>
                            "XD___HHTWIN___Drucken___Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem";
                    }

                    public static class Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird
                    {
                        public static string Key =>
                            "XD___HHTWIN___Drucken___Falls_Diagnosis_Pdf_Printer_verwendet_wird";
                    }

                    public static class Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten
                    {
                        public static string Key =>
                            "XD___HHTWIN___Drucken___Falls_Sie_einen_Ausdruck_auf_Papier_wollten";
                    }
                }

                /// <summary>
                /// Three leaves, no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "XD___HHTWIN___Sonstiges";

                    public static class Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___HHTWIN___Sonstiges___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }

                    public static class Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___HHTWIN___Sonstiges___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "XD___HHTWIN___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }
                }


            }
            /// <summary>
            /// Second level "XD___XD", the one child of XD that repeats the root segment.
            /// </summary>
            public static class XD_
            {
                public static string Key => "XD___XD";

                /// <summary>
                /// Subsection with eight leaves; three of them carry options.
                /// </summary>
                public static class Drucken
                {
                    public static string Key => "XD___XD___Drucken";

                    /// <summary>
                    /// Leaf with options PDF and PDF_und_Papier. "...verwenden___PDF" is a prefix
                    /// of "...verwenden___PDF_und_Papier", so a StartsWith test with the first
                    /// option key matches both.
                    /// </summary>
                    public static class Drucken_Welche_Variante_wollten_Sie_verwenden
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Welche_Variante_wollten_Sie_verwenden";

                        public static string PDF =>
                            "XD___XD___Drucken___Welche_Variante_wollten_Sie_verwenden___PDF";

                        public static string PDF_und_Papier =>
                            "XD___XD___Drucken___Welche_Variante_wollten_Sie_verwenden___PDF_und_Papier";
                    }

                    /// <summary>
                    /// Leaf with options direktes_Drucken and Druckdialog; writing Key directly
                    /// above the options without a blank line has no effect.
                    /// </summary>
                    public static class Drucken_Wie_wurde_der_Druck_ausgeloest
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Wie_wurde_der_Druck_ausgeloest";
                        public static string direktes_Drucken =>
                            "XD___XD___Drucken___Wie_wurde_der_Druck_ausgeloest___direktes_Drucken";

                        public static string Druckdialog =>
                            "XD___XD___Drucken___Wie_wurde_der_Druck_ausgeloest___Druckdialog";
                    }

                    public static class Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }

                    public static class Drucken_Seit_wann_tritt_der_Fehler_auf
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Seit_wann_tritt_der_Fehler_auf";
                    }
                    

                    /// <summary>
                    /// Options PDF, Papier and Weiss_nicht, under the XD_ prefix.
                    /// </summary>
                    public static class Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert";

                        public static string PDF =>
                            "XD___XD___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___PDF";

                        public static string Papier =>
                            "XD___XD___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___Papier";

                        public static string Weiss_nicht =>
                            "XD___XD___Drucken___Welcher_Drucker_ist_als_Standard_konfiguriert___Weiss_nicht";
                    }

                    public static class Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem";
                    }

                    public static class Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Falls_Diagnosis_Pdf_Printer_verwendet_wird";
                    }

                    public static class Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten
                    {
                        public static string Key =>
                            "XD___XD___Drucken___Falls_Sie_einen_Ausdruck_auf_Papier_wollten";
                    }
                }

                /// <summary>
                /// Subsection with fourteen leaves and no option properties; its literal is written
                /// on the line after =&gt;.
                /// </summary>
                public static class FBS4_FahrzeugAnwesendMelden
                {
                    public static string Key =>
                        "XD___XD___FBS4_FahrzeugAnwesendMelden";

                    public static class FBS4_FahrzeugAnwesendMelden_Angaben_zum_Auftrag_Reparatur_Auftragsnummer
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Angaben_zum_Auftrag_Reparatur_Auftragsnummer";
                    }

                    /// <summary>
                    /// Key ending "___Begruendung". The following sibling classes are not options
                    /// of this leaf.
                    /// </summary>
                    public static class FBS4_FahrzeugAnwesendMelden_Begruendung
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Begruendung";
                    }

                    /// <summary>
                    /// Sibling leaf, not an option property. After "Begruendung" comes a single
                    /// underscore, so the key is
                    /// "...___Begruendung_MultipleChoice_No_key_will_go_on_site" and does not
                    /// contain "...___Begruendung___". Code that looks for options with
                    /// "Begruendung___" finds none.
                    /// </summary>
                    public static class FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_will_go_on_site
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Begruendung_MultipleChoice_No_key_will_go_on_site";
                    }

                    public static class FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_vehicle_at_workshop
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Begruendung_MultipleChoice_No_key_vehicle_at_workshop";
                    }

                    public static class FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_stock_vehicle
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Begruendung_MultipleChoice_No_key_stock_vehicle";
                    }

                    public static class FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_auction_vehicle_will_go_on_site
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Begruendung_MultipleChoice_auction_vehicle_will_go_on_site";
                    }

                    public static class FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_auction_vehicle_at_workshop
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Begruendung_MultipleChoice_auction_vehicle_at_workshop";
                    }

                    /// <summary>
                    /// Another sibling leaf whose segment starts with "Begruendung_"; every key
                    /// from here back to the previous Begruendung leaf shares that prefix.
                    /// </summary>
                    public static class FBS4_FahrzeugAnwesendMelden_Begruendung_Regelfall_A
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Begruendung_Regelfall_A";
                    }

                    /// <summary>
                    /// Key ending "___Checkliste". The next four classes are siblings whose
                    /// segments start with "Checkliste_", joined by a single underscore.
                    /// </summary>
                    public static class FBS4_FahrzeugAnwesendMelden_Checkliste
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Checkliste";
                    }

                    /// <summary>
                    /// Traced:
                    /// "XD___XD___FBS4_FahrzeugAnwesendMelden___Checkliste_Teileverfuegbarkeit_geprueft";
                    /// cut at "___", it yields three segments.
                    /// </summary>
                    public static class FBS4_FahrzeugAnwesendMelden_Checkliste_Teileverfuegbarkeit_geprueft
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Checkliste_Teileverfuegbarkeit_geprueft";
                    }

                    public static class FBS4_FahrzeugAnwesendMelden_Checkliste_Wenn_die_Schluessel_angelernt_wurden
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Checkliste_Wenn_die_Schluessel_angelernt_wurden";
                    }

                    public static class FBS4_FahrzeugAnwesendMelden_Checkliste_Nachdem_DRT_Formular_archivieren
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Checkliste_Nachdem_DRT_Formular_archivieren";
                    }

                    public static class FBS4_FahrzeugAnwesendMelden_Checkliste_Nachdem_Anwesend_melden_Rueckmeldung
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Checkliste_Nachdem_Anwesend_melden_Rueckmeldung";
                    }

                    /// <summary>
                    /// Last leaf of this subsection; its segment does not share the Begruendung or
                    /// Checkliste prefixes.
                    /// </summary>
                    public static class FBS4_FahrzeugAnwesendMelden_Verantwortlichen_Serviceleiter
                    {
                        public static string Key =>
                            "XD___XD___FBS4_FahrzeugAnwesendMelden___Verantwortlichen_Serviceleiter";
                    }
                }

                /// <summary>
                /// Subsection with six leaves, none with options. The class name matches an option
                /// property under DAS_ and HHTWIN_ Diagnose, but the strings differ.
                /// </summary>
                public static class FzgFestlegung_VIN_lesen
                {
                    public static string Key => "XD___XD___FzgFestlegung_VIN_lesen";

                    public static class FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_vorhanden
                    {
                        public static string Key =>
                            "XD___XD___FzgFestlegung_VIN_lesen___Ist_die_Verbindung_zum_VCI_vorhanden";
                    }

                    public static class FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_stabil
                    {
                        public static string Key =>
                            "XD___XD___FzgFestlegung_VIN_lesen___Ist_die_Verbindung_zum_VCI_stabil";
                    }

                    public static class FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf
                    {
                        public static string Key =>
                            "XD___XD___FzgFestlegung_VIN_lesen___Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf";
                    }

                    public static class FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit
                    {
                        public static string Key =>
                            "XD___XD___FzgFestlegung_VIN_lesen___Tritt_das_Problem_auch_auf_wenn_das_VCI_mit";
                    }

                    public static class FzgFestlegung_VIN_lesen_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___XD___FzgFestlegung_VIN_lesen___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class FzgFestlegung_VIN_lesen_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___XD___FzgFestlegung_VIN_lesen___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }
                }

                /// <summary>
                /// Six leaves, with the same question segments as the subsection above.
                /// </summary>
                public static class Kurztest
                {
                    public static string Key => "XD___XD___Kurztest";

                    public static class Kurztest_Ist_die_Verbindung_zum_VCI_vorhanden
                    {
                        public static string Key =>
                            "XD___XD___Kurztest___Ist_die_Verbindung_zum_VCI_vorhanden";
                    }

                    public static class Kurztest_Ist_die_Verbindung_zum_VCI_stabil
                    {
                        public static string Key =>
                            "XD___XD___Kurztest___Ist_die_Verbindung_zum_VCI_stabil";
                    }

                    public static class Kurztest_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf
                    {
                        public static string Key =>
                            "XD___XD___Kurztest___Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf";
                    }

                    public static class Kurztest_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit
                    {
                        public static string Key =>
                            "XD___XD___Kurztest___Tritt_das_Problem_auch_auf_wenn_das_VCI_mit";
                    }

                    public static class Kurztest_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___XD___Kurztest___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class Kurztest_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___XD___Kurztest___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }
                }

                /// <summary>
                /// Six leaves, with the same question segments again, under the
                /// "XD___XD___SGAnpassungenInbetriebnahme" prefix.
                /// </summary>
                public static class SGAnpassungenInbetriebnahme
                {
                    public static string Key => "XD___XD___SGAnpassungenInbetriebnahme";

                    public static class SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_vorhanden
                    {
                        public static string Key =>
                            "XD___XD___SGAnpassungenInbetriebnahme___Ist_die_Verbindung_zum_VCI_vorhanden";
                    }

                    public static class SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_stabil
                    {
                        public static string Key =>
                            "XD___XD___SGAnpassungenInbetriebnahme___Ist_die_Verbindung_zum_VCI_stabil";
                    }

                    public static class SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf
                    {
                        public static string Key =>
                            "XD___XD___SGAnpassungenInbetriebnahme___Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf";
                    }

                    public static class SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit
                    {
                        public static string Key =>
                            "XD___XD___SGAnpassungenInbetriebnahme___Tritt_das_Problem_auch_auf_wenn_das_VCI_mit";
                    }

                    public static class SGAnpassungenInbetriebnahme_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___XD___SGAnpassungenInbetriebnahme___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class SGAnpassungenInbetriebnahme_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___XD___SGAnpassungenInbetriebnahme___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }
                }

                /// <summary>
                /// Six leaves. "XD___XD___SGDiagnose" is a prefix of the next subsection's key
                /// "XD___XD___SGDiagnoseVehicleRelated", so prefix tests on it need the trailing
                /// "___".
                /// </summary>
                public static class SGDiagnose
                {
                    public static string Key => "XD___XD___SGDiagnose";

                    public static class SGDiagnose_Ist_die_Verbindung_zum_VCI_vorhanden
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnose___Ist_die_Verbindung_zum_VCI_vorhanden";
                    }

                    public static class SGDiagnose_Ist_die_Verbindung_zum_VCI_stabil
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnose___Ist_die_Verbindung_zum_VCI_stabil";
                    }

                    public static class SGDiagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnose___Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf";
                    }

                    public static class SGDiagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnose___Tritt_das_Problem_auch_auf_wenn_das_VCI_mit";
                    }

                    public static class SGDiagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnose___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class SGDiagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnose___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }
                }

                /// <summary>
                /// Subsection with two leaves that carry many options: seventeen on the first leaf
                /// and nine on the second.
                /// </summary>
                public static class SGDiagnoseVehicleRelated
                {
                    public static string Key => "XD___XD___SGDiagnoseVehicleRelated";

                    /// <summary>
                    /// Leaf with seventeen options, each this Key plus "___" plus the option name.
                    /// The order of the properties is not reflected in the strings.
                    /// </summary>
                    public static class SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung";

                        public static string Accident_vehicle =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Accident_vehicle";

                        public static string Airco_does_not_work_properly =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Airco_does_not_work_properly";

                        public static string Head_unit_black_screen_blurry =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Head_unit_black_screen_blurry";

                        public static string Head_unit_display_prompts_warning =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Head_unit_display_prompts_warning";

                        public static string Head_unit_has_functional_issue =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Head_unit_has_functional_issue";

                        public static string Headlamp_does_not_work_properly =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Headlamp_does_not_work_properly";

                        public static string Hello_bradeto_does_not_work =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Hello_bradeto_does_not_work";

                        public static string Instrument_cluster_black_screen_blurry =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Instrument_cluster_black_screen_blurry";

                        public static string Instrument_cluster_shows_warning_lights_warning =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Instrument_cluster_shows_warning_lights_warning";

                        public static string Bradeto_me_app_does_not_work =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Bradeto_me_app_does_not_work";

                        public static string Other =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Other";

                        /// <summary>
                        /// Inside this class, the unqualified name PDI refers to this property,
                        /// which hides the PDI class of ResxHelper; that class remains reachable as
                        /// ResxHelper.PDI.
                        /// </summary>
                        public static string PDI =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___PDI";

                        public static string Previous_solution_did_not_solve_the_issue =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Previous_solution_did_not_solve_the_issue";

                        public static string Reverse_camera_does_not_work_black_screen =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Reverse_camera_does_not_work_black_screen";

                        public static string Service_measure_recall =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Service_measure_recall";

                        public static string Update_install_amap_navigation =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Update_install_amap_navigation";

                        public static string Vehicle_off_road_does_not_start =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Kundenbeanstandung___Vehicle_off_road_does_not_start";
                    }

                    /// <summary>
                    /// Leaf with nine options under the prefix
                    /// "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___".
                    /// </summary>
                    public static class SGDiagnoseVehicleRelated_Passende_Situation
                    {
                        public static string Key =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation";

                        public static string Control_unit_initial_startup_programming_SCN_coding_fails =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Control_unit_initial_startup_programming_SCN_coding_fails";
                        public static string Control_unit_lost_communication =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Control_unit_lost_communication";
                        public static string Control_unit_teach_in_calibration_fails =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Control_unit_teach_in_calibration_fails";
                        public static string During_control_unit_update_no_software_new_software_can_be_found =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___During_control_unit_update_no_software_new_software_can_be_found";
                        public static string Fault_code_cannot_be_deleted =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Fault_code_cannot_be_deleted";
                        public static string Initial_startup_fails_reason_defective_part =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Initial_startup_fails_reason_defective_part";
                        public static string Initial_startup_fails_reason_tips =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Initial_startup_fails_reason_tips";
                        public static string Issue_persists_after_control_unit_update =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Issue_persists_after_control_unit_update";
                        /// <summary>
                        /// Same property name as the Other option on the previous leaf. The strings
                        /// differ in their question segment: "...Passende_Situation___Other"
                        /// against "...Passende_Kundenbeanstandung___Other".
                        /// </summary>
                        public static string Other =>
                            "XD___XD___SGDiagnoseVehicleRelated___Passende_Situation___Other";

                    }
                }

                /// <summary>
                /// Three leaves, no options.
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key => "XD___XD___Sonstiges";

                    public static class Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an
                    {
                        public static string Key =>
                            "XD___XD___Sonstiges___Bitte_geben_Sie_die_Endkundenbeanstandung_an";
                    }

                    public static class Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher
                    {
                        public static string Key =>
                            "XD___XD___Sonstiges___Bitte_beschreiben_Sie_die_Schritte_die_bisher";
                    }

                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "XD___XD___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }
                }
            }
        }

        /// <summary>
        /// Root of the XUS branch; every key here starts with "XUS___".
        /// </summary>
        public static class XUS
        {
            public static string Key => "XUS";

            /// <summary>
            /// Second level "XUS___XUS".
            /// </summary>
            public static class XUS_
            {
                public static string Key => "XUS___XUS";

                /// <summary>
                /// Subsection with three leaves, none with options.
                /// </summary>
                public static class Anzeige_Diagnosegeraete
                {
                    public static string Key => "XUS___XUS___Anzeige_Diagnosegeraete";

                    public static class Anzeige_Diagnosegeraete_Waren_alle_Pruefungen_der_ED_erfolgreich
                    {
                        public static string Key =>
                            "XUS___XUS___Anzeige_Diagnosegeraete___Waren_alle_Pruefungen_der_ED_erfolgreich";
                    }

                    public static class Anzeige_Diagnosegeraete_Haben_Sie_im_ConfigAssist_den_GARRITEC_Update_Service_mit_eine
                    {
                        public static string Key =>
                            "XUS___XUS___Anzeige_Diagnosegeraete___Haben_Sie_im_ConfigAssist_den_GARRITEC_Update_Service_mit_eine";
                    }

                    public static class Anzeige_Diagnosegeraete_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "XUS___XUS___Anzeige_Diagnosegeraete___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Subsection with four leaves, none with options.
                /// </summary>
                public static class Aufruf_GARRITEC_Update_Center_Control_Center
                {
                    public static string Key => "XUS___XUS___Aufruf_GARRITEC_Update_Center_Control_Center";

                    public static class Aufruf_GARRITEC_Update_Center_Control_Center_Startet_der_Browser
                    {
                        public static string Key =>
                            "XUS___XUS___Aufruf_GARRITEC_Update_Center_Control_Center___Startet_der_Browser";
                    }

                    public static class Aufruf_GARRITEC_Update_Center_Control_Center_Wird_das_GARRITEC_Update_Center_Control_Center_vollstaendig_an
                    {
                        public static string Key =>
                            "XUS___XUS___Aufruf_GARRITEC_Update_Center_Control_Center___Wird_das_GARRITEC_Update_Center_Control_Center_vollstaendig_an";
                    }

                    public static class Aufruf_GARRITEC_Update_Center_Control_Center_Wird_eine_schwarze_Fehlermeldungsseite_angezeigt
                    {
                        public static string Key =>
                            "XUS___XUS___Aufruf_GARRITEC_Update_Center_Control_Center___Wird_eine_schwarze_Fehlermeldungsseite_angezeigt";
                    }

                    public static class Aufruf_GARRITEC_Update_Center_Control_Center_Wurde_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_XENTR
                    {
                        public static string Key =>
                            "XUS___XUS___Aufruf_GARRITEC_Update_Center_Control_Center___Wurde_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_XENTR";
                    }
                }

                /// <summary>
                /// Subsection with five leaves, none with options.
                /// </summary>
                public static class Download_Diagnose_Releases
                {
                    public static string Key => "XUS___XUS___Download_Diagnose_Releases";

                    public static class Download_Diagnose_Releases_Werden_Ihnen_alle_Releaseversionen_angezeigt_Falls_nicht_geb
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Diagnose_Releases___Werden_Ihnen_alle_Releaseversionen_angezeigt_Falls_nicht_geb";
                    }

                    public static class Download_Diagnose_Releases_Werden_Ihnen_alle_Produktversionen_angezeigt_Falls_nicht_geb
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Diagnose_Releases___Werden_Ihnen_alle_Produktversionen_angezeigt_Falls_nicht_geb";
                    }

                    public static class Download_Diagnose_Releases_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Diagnose_Releases___Hat_das_Diagnosegeraet_einen_gueltigen_StartKey";
                    }

                    public static class Download_Diagnose_Releases_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Diagnose_Releases___Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier";
                    }

                    public static class Download_Diagnose_Releases_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Diagnose_Releases___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Subsection with five leaves. Two of its question segments also occur under
                /// Download_Diagnose_Releases, and the subsection segment keeps the keys apart.
                /// </summary>
                public static class Download_Flashware
                {
                    public static string Key => "XUS___XUS___Download_Flashware";

                    public static class Download_Flashware_Werden_Ihnen_alle_FlashwareDatensaetze_angezeigt_Falls_nicht
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Flashware___Werden_Ihnen_alle_FlashwareDatensaetze_angezeigt_Falls_nicht";
                    }

                    public static class Download_Flashware_Wann_war_die_letzte_Aktualisierung_siehe_Monitoringseite
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Flashware___Wann_war_die_letzte_Aktualisierung_siehe_Monitoringseite";
                    }

                    public static class Download_Flashware_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Flashware___Hat_das_Diagnosegeraet_einen_gueltigen_StartKey";
                    }

                    public static class Download_Flashware_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Flashware___Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier";
                    }

                    public static class Download_Flashware_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "XUS___XUS___Download_Flashware___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Subsection with four leaves; the second carries three options.
                /// </summary>
                public static class Konfiguration_GARRITEC_Update_Service_im_ConfigAssist
                {
                    public static string Key => "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist";

                    public static class Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich_her
                    {
                        public static string Key =>
                            "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist___Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich_her";
                    }

                    /// <summary>
                    /// Leaf with options Mit_Retail_Data_Storage, Ohne_Retail_Data_Storage and
                    /// Deaktiviert. Their names use underscores, so they are different strings from
                    /// the similar one-word options in the CA branch.
                    /// </summary>
                    public static class Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf
                    {
                        public static string Key =>
                            "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist___Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf";

                        public static string Mit_Retail_Data_Storage =>
                            "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist___Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf___Mit_Retail_Data_Storage";

                        public static string Ohne_Retail_Data_Storage =>
                            "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist___Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf___Ohne_Retail_Data_Storage";

                        public static string Deaktiviert =>
                            "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist___Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf___Deaktiviert";
                    }

                    public static class Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Koennen_Sie_das_GARRITEC_Update_Service_Control_Center_starten
                    {
                        public static string Key =>
                            "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist___Koennen_Sie_das_GARRITEC_Update_Service_Control_Center_starten";
                    }

                    public static class Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "XUS___XUS___Konfiguration_GARRITEC_Update_Service_im_ConfigAssist___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Subsection with three leaves, none with options.
                /// </summary>
                public static class Retail_Data_Storage_Download_von_Daten
                {
                    public static string Key => "XUS___XUS___Retail_Data_Storage_Download_von_Daten";

                    /// <summary>
                    /// This segment and the next share a long common start and diverge only after
                    /// "...Storages_": "gepr" here, "die_" in the next. The full class name is what
                    /// tells them apart in code.
                    /// </summary>
                    public static class Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_gepr
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Download_von_Daten___Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_gepr";
                    }

                    public static class Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_die_
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Download_von_Daten___Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_die_";
                    }

                    public static class Retail_Data_Storage_Download_von_Daten_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Download_von_Daten___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte";
                    }
                }

                /// <summary>
                /// Subsection with five leaves, none with options.
                /// </summary>
                public static class Retail_Data_Storage_Erreichbarkeit
                {
                    public static string Key => "XUS___XUS___Retail_Data_Storage_Erreichbarkeit";

                    public static class Retail_Data_Storage_Erreichbarkeit_Ist_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_Retail_
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Erreichbarkeit___Ist_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_Retail_";
                    }

                    public static class Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_im_ConfigAssist_die_korrekt_IP_Ihres_R
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Erreichbarkeit___Haben_Sie_geprueft_ob_im_ConfigAssist_die_korrekt_IP_Ihres_R";
                    }

                    public static class Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_ihr_Diagnosegeraet_mit_dem_richtigen_N
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Erreichbarkeit___Haben_Sie_geprueft_ob_ihr_Diagnosegeraet_mit_dem_richtigen_N";
                    }

                    public static class Retail_Data_Storage_Erreichbarkeit_Waren_alle_Pruefungen_der_ED_erfolgreich
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Erreichbarkeit___Waren_alle_Pruefungen_der_ED_erfolgreich";
                    }

                    public static class Retail_Data_Storage_Erreichbarkeit_Bitte_beschreiben_Sie_Ihr_Problem
                    {
                        public static string Key =>
                            "XUS___XUS___Retail_Data_Storage_Erreichbarkeit___Bitte_beschreiben_Sie_Ihr_Problem";
                    }
                }

                /// <summary>
                /// The literal is written on the line after =&gt;; the value is still
                /// "XUS___XUS___Sonstiges".
                /// </summary>
                public static class Sonstiges
                {
                    public static string Key =>
                        "XUS___XUS___Sonstiges";

                    /// <summary>
                    /// Leaf with prefix "XUS___XUS___Sonstiges___"; a missing blank line before the
                    /// next class has no effect.
                    /// </summary>
                    public static class Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi
                    {
                        public static string Key =>
                            "XUS___XUS___Sonstiges___Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi";
                    }
                    public static class Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S
                    {
                        public static string Key =>
                            "XUS___XUS___Sonstiges___Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S";
                    }


                }

            }
        }


    }
}
