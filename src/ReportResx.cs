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
    internal class ReportResx {
        
        /// <summary>
        /// Created on first use and reused for every lookup of this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// A null value means lookups use the thread's CurrentUICulture, which Program sets to
        /// en-US.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is never needed, because all members are static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ReportResx() {
        }
        
        /// <summary>
        ///   Zwraca buforowaną wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation without a lock. A race can build two managers, and the later
                // assignment is kept.
                if ((resourceMan == null)) {
                    // The base name must match the embedded resource, or every property throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valvoria.FMReader.ReportResx", typeof(ReportResx).Assembly);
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
            // Changing this affects only strings read after the change.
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
            // Used as a composite format string with day, month and year as {0}..{2}. A null value
            // from a missing key makes AppendFormat throw ArgumentNullException.
            get {
                return ResourceManager.GetString("DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg {0}/{1}/{2} {3}:{4} KF: {5} DOB: {6}.
        /// </summary>
        internal static string DATE_TIME_R_NO_Z_NO {
            // The text expects seven arguments, {0} to {6}. Report passes exactly seven, and a
            // format item beyond them throws FormatException.
            get {
                return ResourceManager.GetString("DATE_TIME_R_NO_Z_NO", resourceCulture);
            }
        }
        
        /// <summary>
        /// This has no summary, so the text exists only in the .resx file. Report prints it with
        /// AppendLine, so placeholders in it would appear literally.
        /// </summary>
        internal static string EJ_DETAIL_REPORT {
            get {
                return ResourceManager.GetString("EJ_DETAIL_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is read like the others. A missing entry gives null.
        /// </summary>
        internal static string EJ_NO {
            get {
                return ResourceManager.GetString("EJ_NO", resourceCulture);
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
        /// FM_DETAIL_REPORT and FM_NO are separate keys and may hold different text.
        /// </summary>
        internal static string FM_DETAIL_REPORT {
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
            // The text has one placeholder but is printed with AppendLine, so "{0}" appears
            // literally in the report.
            get {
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
            // Report formats this with one argument, the percentage, which fills {0}.
            get {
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
            // Printed after every record and the headline. Changing the text changes the width of
            // every separator.
            get {
                return ResourceManager.GetString("SEP_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Czas: {0}:{1}.
        /// </summary>
        internal static string TIME {
            // The hour and minute are formatted without padding, so 9:05 prints as 9:5.
            get {
                return ResourceManager.GetString("TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg Zajęte: {0}.
        /// </summary>
        internal static string USED_LINES {
            // Like FREE_LINES, this is printed with AppendLine, so its {0} is never filled.
            get {
                return ResourceManager.GetString("USED_LINES", resourceCulture);
            }
        }
    }
}
