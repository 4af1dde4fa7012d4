namespace Valvoria.FMReader {
    /// <summary>
    ///   Klasa wyrażonego zasobu itp., których używa metoda wyszukiwania zasobów inicjowania w identyfikatorze.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie i stanowiła ona klasę StronglyTypedResourceBuilder
    // za pomocą narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć element, edytuj plik .ResX, a następnie uruchom ponownie element ResGen
    // z opcją /str lub ponownie utwórz projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GuiResx {
        
        /// <summary>
        /// Created on first use of ResourceManager and then reused for every lookup through this
        /// class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null until Culture is set. A null culture makes every lookup use the current
        /// thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is never needed, because all members are static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GuiResx() {
        }
        
        /// <summary>
        ///   Zwraca buforowaną wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The instance is created lazily. Two threads reaching this line together could
                // each build one, and the later assignment wins. Both would read the same embedded
                // resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name, namespace included.
                    // If the .resx file is renamed or moved, every GetString below fails with
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valvoria.FMReader.GuiResx", typeof(GuiResx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Zastępuje właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobu za pomocą tej klasy wyrażonego zasobu typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Set this before reading any string property. Values already read are not refreshed.
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl wszystkie paragony z czasu.
        /// </summary>
        internal static string ALL_RECEIPTS_SHOW {
            get {
                // Each lookup goes through the resource manager on every read. GetString returns
                // null if the key is missing in both the requested culture and the neutral
                // resources.
                return ResourceManager.GetString("ALL_RECEIPTS_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Brak paragonu.
        /// </summary>
        internal static string CANNOT_FIND_RECEIPT {
            get {
                return ResourceManager.GetString("CANNOT_FIND_RECEIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Czytnik kart nie odpowiada.
        /// </summary>
        internal static string CARD_READER_NOT_RESPOND {
            get {
                return ResourceManager.GetString("CARD_READER_NOT_RESPOND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Sprawdź wykaz dokumentów.
        /// </summary>
        internal static string CHECK_DOC {
            get {
                return ResourceManager.GetString("CHECK_DOC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Niepoprawne ustawienia komunikacji z czytnikiem kart. Sprawdź połączenie USB i port szeregowy.
        /// </summary>
        internal static string CHECK_USB_COM {
            get {
                return ResourceManager.GetString("CHECK_USB_COM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Dokumenty.
        /// </summary>
        internal static string DOCUMENTS {
            get {
                return ResourceManager.GetString("DOCUMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must match the entry name in the .resx exactly, case included. A misspelt key
        /// gives null rather than a compile error.
        /// </summary>
        internal static string ECR_CHECKSUMS_SHOW {
            get {
                return ResourceManager.GetString("ECR_CHECKSUMS_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wykorzystane YELLOW_RIBBON.
        /// </summary>
        internal static string EMERGENCY_RESETS {
            get {
                return ResourceManager.GetString("EMERGENCY_RESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg pusty.
        /// </summary>
        internal static string EMPTY {
            get {
                return ResourceManager.GetString("EMPTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Błąd.
        /// </summary>
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl logi kasy.
        /// </summary>
        internal static string EVENT_LOG_SHOW {
            get {
                return ResourceManager.GetString("EVENT_LOG_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg FM.
        /// </summary>
        internal static string FM {
            get {
                return ResourceManager.GetString("FM", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is looked up like the other keys. It has no summary, so its text lives only in the
        /// .resx file.
        /// </summary>
        internal static string FM_CHECKSUM_SHOW {
            get {
                return ResourceManager.GetString("FM_CHECKSUM_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Id:.
        /// </summary>
        internal static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wprowadzono:.
        /// </summary>
        internal static string ID_EJ {
            get {
                return ResourceManager.GetString("ID_EJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl wszystkie dokumenty JPK.
        /// </summary>
        internal static string JPK_DOCUMENTS_SHOW {
            get {
                return ResourceManager.GetString("JPK_DOCUMENTS_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Brak.
        /// </summary>
        internal static string NONE {
            get {
                return ResourceManager.GetString("NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl paragon niefiskalny.
        /// </summary>
        internal static string NONFISCAL_SHOW {
            get {
                return ResourceManager.GetString("NONFISCAL_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Inne.
        /// </summary>
        internal static string OTHER {
            get {
                return ResourceManager.GetString("OTHER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Strona.
        /// </summary>
        internal static string PAGE_TEXT {
            get {
                return ResourceManager.GetString("PAGE_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This has no summary either. The shown code does not fix whether the text contains format
        /// placeholders.
        /// </summary>
        internal static string PLEASE_WAIT_END_OF_OP {
            get {
                return ResourceManager.GetString("PLEASE_WAIT_END_OF_OP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl rejestry wszystkich zmian.
        /// </summary>
        internal static string PM_RECORDS_SHOW {
            get {
                return ResourceManager.GetString("PM_RECORDS_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl rejestry.
        /// </summary>
        internal static string PM_SHOW {
            get {
                return ResourceManager.GetString("PM_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl klucz publiczny.
        /// </summary>
        internal static string PUBLIC_KEY_SHOW {
            get {
                return ResourceManager.GetString("PUBLIC_KEY_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key name is kept exactly as it appears in the .resx file.
        /// </summary>
        internal static string RANGE {
            get {
                return ResourceManager.GetString("RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Paragon.
        /// </summary>
        internal static string RECEIPT {
            get {
                return ResourceManager.GetString("RECEIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Paragony.
        /// </summary>
        internal static string RECEIPTS_SHOW {
            get {
                return ResourceManager.GetString("RECEIPTS_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Rejestracja.
        /// </summary>
        internal static string REGISTER {
            get {
                return ResourceManager.GetString("REGISTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Trwa zapisywanie pliku....
        /// </summary>
        internal static string SAVING {
            get {
                return ResourceManager.GetString("SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl wykaz płatności.
        /// </summary>
        internal static string SCHEDULE_SHOW {
            get {
                return ResourceManager.GetString("SCHEDULE_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Trwa wyszukiwanie...
        /// </summary>
        internal static string SEARCHING {
            get {
                return ResourceManager.GetString("SEARCHING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Serwis.
        /// </summary>
        internal static string SERVICE {
            get {
                return ResourceManager.GetString("SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wpisane.
        /// </summary>
        internal static string SET {
            get {
                return ResourceManager.GetString("SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl stawki podatkowe.
        /// </summary>
        internal static string TAX_RATES_SHOW {
            get {
                return ResourceManager.GetString("TAX_RATES_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl błędy transmisji.
        /// </summary>
        internal static string TRANS_ERR_COUNT_SHOW {
            get {
                return ResourceManager.GetString("TRANS_ERR_COUNT_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRANSFER_ERROR_COUNT and TRANS_ERR_COUNT_SHOW are separate keys. Renaming one does not
        /// affect the other.
        /// </summary>
        internal static string TRANSFER_ERROR_COUNT {
            get {
                return ResourceManager.GetString("TRANSFER_ERROR_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Trwa aktualizacja....
        /// </summary>
        internal static string UPDATING {
            get {
                return ResourceManager.GetString("UPDATING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl zmiany stawek podatkowych.
        /// </summary>
        internal static string VAT_CHANGES_SHOW {
            get {
                return ResourceManager.GetString("VAT_CHANGES_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wyświetl raport dobowy bez wyzerowania.
        /// </summary>
        internal static string X {
            get {
                return ResourceManager.GetString("X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Z.
        /// </summary>
        internal static string Z {
            get {
                return ResourceManager.GetString("Z", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the other keys, a missing entry gives null, which callers would then pass to the
        /// UI.
        /// </summary>
        internal static string Z_REPORTS {
            get {
                return ResourceManager.GetString("Z_REPORTS", resourceCulture);
            }
        }
    }
}
