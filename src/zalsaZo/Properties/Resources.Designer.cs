#pragma warning disable 1591

namespace zalsaZo.Properties {
    
    
    /// <summary>
    ///   Klasa zasobu wymagająca określania typów, silnie typizowana itd.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder
    // za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt w programie VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("zalsaZo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej klasy zasobu wymagającego określania typów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do stop.
        /// </summary>
        internal static string can {
            get {
                return ResourceManager.GetString("can", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap filesave {
            get {
                object obj = ResourceManager.GetObject("filesave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap gears {
            get {
                object obj = ResourceManager.GetObject("gears", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap gnome_preferences_system {
            get {
                object obj = ResourceManager.GetObject("gnome_preferences_system", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap install {
            get {
                object obj = ResourceManager.GetObject("install", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] iProbe_DigIO {
            get {
                object obj = ResourceManager.GetObject("iProbe_DigIO", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] iProbe_OneWire {
            get {
                object obj = ResourceManager.GetObject("iProbe_OneWire", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] iProbe_Vepamon {
            get {
                object obj = ResourceManager.GetObject("iProbe_Vepamon", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ktalkd {
            get {
                object obj = ResourceManager.GetObject("ktalkd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logovir {
            get {
                object obj = ResourceManager.GetObject("logovir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap mydocuments {
            get {
                object obj = ResourceManager.GetObject("mydocuments", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap poziom_sygnalu_00 {
            get {
                object obj = ResourceManager.GetObject("poziom_sygnalu_00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap poziom_sygnalu_100 {
            get {
                object obj = ResourceManager.GetObject("poziom_sygnalu_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap poziom_sygnalu_20 {
            get {
                object obj = ResourceManager.GetObject("poziom_sygnalu_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap poziom_sygnalu_40 {
            get {
                object obj = ResourceManager.GetObject("poziom_sygnalu_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap poziom_sygnalu_60 {
            get {
                object obj = ResourceManager.GetObject("poziom_sygnalu_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap poziom_sygnalu_80 {
            get {
                object obj = ResourceManager.GetObject("poziom_sygnalu_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap print_printer_icon {
            get {
                object obj = ResourceManager.GetObject("print_printer_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap remote {
            get {
                object obj = ResourceManager.GetObject("remote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap remove {
            get {
                object obj = ResourceManager.GetObject("remove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap systemsettings {
            get {
                object obj = ResourceManager.GetObject("systemsettings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap tracker {
            get {
                object obj = ResourceManager.GetObject("tracker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap trackervir {
            get {
                object obj = ResourceManager.GetObject("trackervir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update2 {
            get {
                object obj = ResourceManager.GetObject("update2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update2MQ {
            get {
                object obj = ResourceManager.GetObject("update2MQ", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update3 {
            get {
                object obj = ResourceManager.GetObject("update3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update3MQ {
            get {
                object obj = ResourceManager.GetObject("update3MQ", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update4 {
            get {
                object obj = ResourceManager.GetObject("update4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update4MQ {
            get {
                object obj = ResourceManager.GetObject("update4MQ", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update5 {
            get {
                object obj = ResourceManager.GetObject("update5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update5MQ {
            get {
                object obj = ResourceManager.GetObject("update5MQ", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update6 {
            get {
                object obj = ResourceManager.GetObject("update6", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update6MQ {
            get {
                object obj = ResourceManager.GetObject("update6MQ", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update7 {
            get {
                object obj = ResourceManager.GetObject("update7", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany zasób typu System.Byte[].
        /// </summary>
        internal static byte[] update7MQ {
            get {
                object obj = ResourceManager.GetObject("update7MQ", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap wm1 {
            get {
                object obj = ResourceManager.GetObject("wm1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje zasób typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap wm2 {
            get {
                object obj = ResourceManager.GetObject("wm2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
