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
    internal class ReportResx_old {
        
        /// <summary>
        /// Created on first use and shared by every property of this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null unless set, and null makes lookups use CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is never needed, because all members are static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ReportResx_old() {
        }
        
        /// <summary>
        ///   Zwraca buforowaną wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation without a lock. Concurrent first reads may each create a manager.
                if ((resourceMan == null)) {
                    // The base name "Valvoria.FMReader.ReportResx.old" must match the embedded
                    // resource name, not the class name. Otherwise every lookup throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valvoria.FMReader.ReportResx.old", typeof(ReportResx_old).Assembly);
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
            // This is independent of ReportResx.Culture. Setting one does not change the other.
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Data: {0}/{1}/{2}.
        /// </summary>
        internal static string DATE {
            get {
                // When used as a format string, it takes day, month and year as {0}..{2}.
                return ResourceManager.GetString("DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg {0}/{1}/{2} {3}:{4} KF: {5} DOB: {6}.
        /// </summary>
        internal static string DATE_TIME_R_NO_Z_NO {
            get {
                // The text has seven placeholders, so a caller must supply at least seven
                // arguments.
                return ResourceManager.GetString("DATE_TIME_R_NO_Z_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Pierwszy paragon:.
        /// </summary>
        internal static string FIRST_SALE_RECEIPT {
            get {
                return ResourceManager.GetString("FIRST_SALE_RECEIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Pierwszy raport dobowy:.
        /// </summary>
        internal static string FIRST_Z_REPORT {
            get {
                return ResourceManager.GetString("FIRST_Z_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Raport detaliczny pamięci fiskalnej.
        /// </summary>
        internal static string FM_DETAIL_REPORT {
            // This summary shows the same text as FM_NO, but they are separate keys.
            get {
                return ResourceManager.GetString("FM_DETAIL_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Raport detaliczny pamięci fiskalnej.
        /// </summary>
        internal static string FM_NO {
            get {
                return ResourceManager.GetString("FM_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wolne: {0}.
        /// </summary>
        internal static string FREE_LINES {
            get {
                // The key name must stay identical to the .resx entry. A mismatch gives null.
                return ResourceManager.GetString("FREE_LINES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Informacja o dzienniku elektronicznym:.
        /// </summary>
        internal static string HEADLINE {
            get {
                return ResourceManager.GetString("HEADLINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Ostatni paragon:.
        /// </summary>
        internal static string LAST_SALE_RECEIPT {
            get {
                return ResourceManager.GetString("LAST_SALE_RECEIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Ostatni raport dobowy:.
        /// </summary>
        internal static string LAST_Z_REPORT {
            get {
                return ResourceManager.GetString("LAST_Z_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Wykorzystane: {0}%.
        /// </summary>
        internal static string LINES {
            get {
                // Holds one placeholder, {0}, followed by a percent sign.
                return ResourceManager.GetString("LINES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Brak zapisów.
        /// </summary>
        internal static string NO_RECORD {
            get {
                return ResourceManager.GetString("NO_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg ------------------------------.
        /// </summary>
        internal static string SEP_LINE {
            get {
                // This class reads its own resource set, so it can differ from
                // ReportResx.SEP_LINE.
                return ResourceManager.GetString("SEP_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Czas: {0}:{1}.
        /// </summary>
        internal static string TIME {
            get {
                // Takes two placeholders, hour and minute, in that order.
                return ResourceManager.GetString("TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Zajęte: {0}.
        /// </summary>
        internal static string USED_LINES {
            get {
                // A missing entry returns null, not an exception.
                return ResourceManager.GetString("USED_LINES", resourceCulture);
            }
        }
    }
}
