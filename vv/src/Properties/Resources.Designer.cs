namespace vv.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("vv.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string _fel {
            get {
                return ResourceManager.GetString("_fel", resourceCulture);
            }
        }
        
        internal static string _le {
            get {
                return ResourceManager.GetString("_le", resourceCulture);
            }
        }
        
        internal static string akarszmegnyomtatni {
            get {
                return ResourceManager.GetString("akarszmegnyomtatni", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap allat_a0 {
            get {
                object obj = ResourceManager.GetObject("allat_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap allat_a1 {
            get {
                object obj = ResourceManager.GetObject("allat_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap allat_a2 {
            get {
                object obj = ResourceManager.GetObject("allat_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string balra {
            get {
                return ResourceManager.GetString("balra", resourceCulture);
            }
        }
        
        internal static string betoltes {
            get {
                return ResourceManager.GetString("betoltes", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap betoltes_a0 {
            get {
                object obj = ResourceManager.GetObject("betoltes_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap betoltes_a1 {
            get {
                object obj = ResourceManager.GetObject("betoltes_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap betoltes_a2 {
            get {
                object obj = ResourceManager.GetObject("betoltes_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap betoltes_a3 {
            get {
                object obj = ResourceManager.GetObject("betoltes_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap betoltes_hatter {
            get {
                object obj = ResourceManager.GetObject("betoltes_hatter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string demo {
            get {
                return ResourceManager.GetString("demo", resourceCulture);
            }
        }
        
        internal static string demomintak {
            get {
                return ResourceManager.GetString("demomintak", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap dobogo_1_a1 {
            get {
                object obj = ResourceManager.GetObject("dobogo_1_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dobogo_1_a2 {
            get {
                object obj = ResourceManager.GetObject("dobogo_1_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dobogo_1_a3 {
            get {
                object obj = ResourceManager.GetObject("dobogo_1_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Eredmenylista {
            get {
                object obj = ResourceManager.GetObject("Eredmenylista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string fel {
            get {
                return ResourceManager.GetString("fel", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap hang_be_a2 {
            get {
                object obj = ResourceManager.GetObject("hang_be_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hang_ki_a1 {
            get {
                object obj = ResourceManager.GetObject("hang_ki_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hatter_kek_elem2 {
            get {
                object obj = ResourceManager.GetObject("hatter_kek_elem2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hatter_vezerlopanel3 {
            get {
                object obj = ResourceManager.GetObject("hatter_vezerlopanel3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream hiba {
            get {
                return ResourceManager.GetStream("hiba", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap idopanel_hatter {
            get {
                object obj = ResourceManager.GetObject("idopanel_hatter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jo_a0 {
            get {
                object obj = ResourceManager.GetObject("Jo_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jo_a1 {
            get {
                object obj = ResourceManager.GetObject("Jo_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jo_a2 {
            get {
                object obj = ResourceManager.GetObject("Jo_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jo_a3 {
            get {
                object obj = ResourceManager.GetObject("Jo_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string jobbra {
            get {
                return ResourceManager.GetString("jobbra", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Jutalom_gyalorolj_meg {
            get {
                object obj = ResourceManager.GetObject("Jutalom_gyalorolj_meg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jutalom_kivalo {
            get {
                object obj = ResourceManager.GetObject("Jutalom_kivalo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jutalom_nagyon_jo {
            get {
                object obj = ResourceManager.GetObject("Jutalom_nagyon_jo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Jutalom_ugyes_vagy {
            get {
                object obj = ResourceManager.GetObject("Jutalom_ugyes_vagy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kezd_a0 {
            get {
                object obj = ResourceManager.GetObject("kezd_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kezd_a1 {
            get {
                object obj = ResourceManager.GetObject("kezd_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kezd_a2 {
            get {
                object obj = ResourceManager.GetObject("kezd_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kezd_a3 {
            get {
                object obj = ResourceManager.GetObject("kezd_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string kilepmegerosit {
            get {
                return ResourceManager.GetString("kilepmegerosit", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap kis_0 {
            get {
                object obj = ResourceManager.GetObject("kis_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_1 {
            get {
                object obj = ResourceManager.GetObject("kis_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_1_sarga {
            get {
                object obj = ResourceManager.GetObject("kis_1_sarga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_2 {
            get {
                object obj = ResourceManager.GetObject("kis_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_2_sarga {
            get {
                object obj = ResourceManager.GetObject("kis_2_sarga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_3 {
            get {
                object obj = ResourceManager.GetObject("kis_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_4 {
            get {
                object obj = ResourceManager.GetObject("kis_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_5 {
            get {
                object obj = ResourceManager.GetObject("kis_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_6 {
            get {
                object obj = ResourceManager.GetObject("kis_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_7 {
            get {
                object obj = ResourceManager.GetObject("kis_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_8 {
            get {
                object obj = ResourceManager.GetObject("kis_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kis_9 {
            get {
                object obj = ResourceManager.GetObject("kis_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string konnyu {
            get {
                return ResourceManager.GetString("konnyu", resourceCulture);
            }
        }
        
        internal static string kozepes {
            get {
                return ResourceManager.GetString("kozepes", resourceCulture);
            }
        }
        
        internal static string le {
            get {
                return ResourceManager.GetString("le", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap lepes_szamolas_a1 {
            get {
                object obj = ResourceManager.GetObject("lepes_szamolas_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lepes_szamolas_a2 {
            get {
                object obj = ResourceManager.GetObject("lepes_szamolas_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap megallit_a0 {
            get {
                object obj = ResourceManager.GetObject("megallit_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap megallit_a1 {
            get {
                object obj = ResourceManager.GetObject("megallit_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap megallit_a2 {
            get {
                object obj = ResourceManager.GetObject("megallit_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap megallit_a3 {
            get {
                object obj = ResourceManager.GetObject("megallit_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MEGSE_a0 {
            get {
                object obj = ResourceManager.GetObject("MEGSE_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MEGSE_a1 {
            get {
                object obj = ResourceManager.GetObject("MEGSE_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MEGSE_a2 {
            get {
                object obj = ResourceManager.GetObject("MEGSE_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MEGSE_a3 {
            get {
                object obj = ResourceManager.GetObject("MEGSE_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mind_a0 {
            get {
                object obj = ResourceManager.GetObject("Mind_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mind_a1 {
            get {
                object obj = ResourceManager.GetObject("Mind_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mind_a2 {
            get {
                object obj = ResourceManager.GetObject("Mind_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mind_a3 {
            get {
                object obj = ResourceManager.GetObject("Mind_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string mintak {
            get {
                return ResourceManager.GetString("mintak", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap nagy_0 {
            get {
                object obj = ResourceManager.GetObject("nagy_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_1 {
            get {
                object obj = ResourceManager.GetObject("nagy_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_2 {
            get {
                object obj = ResourceManager.GetObject("nagy_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_3 {
            get {
                object obj = ResourceManager.GetObject("nagy_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_4 {
            get {
                object obj = ResourceManager.GetObject("nagy_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_5 {
            get {
                object obj = ResourceManager.GetObject("nagy_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_6 {
            get {
                object obj = ResourceManager.GetObject("nagy_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_7 {
            get {
                object obj = ResourceManager.GetObject("nagy_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_8 {
            get {
                object obj = ResourceManager.GetObject("nagy_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_9 {
            get {
                object obj = ResourceManager.GetObject("nagy_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagy_kettospont {
            get {
                object obj = ResourceManager.GetObject("nagy_kettospont", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_minusz_a0 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_minusz_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_minusz_a1 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_minusz_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_minusz_a2 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_minusz_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_minusz_a3 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_minusz_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_plusz_a0 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_plusz_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_plusz_a1 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_plusz_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_plusz_a2 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_plusz_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nagyitas_plusz_a3 {
            get {
                object obj = ResourceManager.GetObject("nagyitas_plusz_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string nehez {
            get {
                return ResourceManager.GetString("nehez", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap nevjegy2 {
            get {
                object obj = ResourceManager.GetObject("nevjegy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap noveny_a0 {
            get {
                object obj = ResourceManager.GetObject("noveny_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap noveny_a1 {
            get {
                object obj = ResourceManager.GetObject("noveny_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap noveny_a2 {
            get {
                object obj = ResourceManager.GetObject("noveny_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string nyomtatas {
            get {
                return ResourceManager.GetString("nyomtatas", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_a0 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_a1 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_a2 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_a3 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string nyomtatashiba {
            get {
                return ResourceManager.GetString("nyomtatashiba", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_fejlec_5 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_fejlec_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_kv_a0 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_kv_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_kv_a1 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_kv_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_kv_a2 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_kv_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap nyomtatas_kv_a3 {
            get {
                object obj = ResourceManager.GetObject("nyomtatas_kv_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] pen {
            get {
                object obj = ResourceManager.GetObject("pen", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string reghiba {
            get {
                return ResourceManager.GetString("reghiba", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a0 {
            get {
                object obj = ResourceManager.GetObject("Sajat_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a0_de {
            get {
                object obj = ResourceManager.GetObject("Sajat_a0_de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a1 {
            get {
                object obj = ResourceManager.GetObject("Sajat_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a1_de {
            get {
                object obj = ResourceManager.GetObject("Sajat_a1_de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a2 {
            get {
                object obj = ResourceManager.GetObject("Sajat_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a2_de {
            get {
                object obj = ResourceManager.GetObject("Sajat_a2_de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a3 {
            get {
                object obj = ResourceManager.GetObject("Sajat_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sajat_a3_de {
            get {
                object obj = ResourceManager.GetObject("Sajat_a3_de", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sok {
            get {
                object obj = ResourceManager.GetObject("sok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sugo_hatter {
            get {
                object obj = ResourceManager.GetObject("sugo_hatter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream taps2 {
            get {
                return ResourceManager.GetStream("taps2", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap targy_a0 {
            get {
                object obj = ResourceManager.GetObject("targy_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap targy_a1 {
            get {
                object obj = ResourceManager.GetObject("targy_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap targy_a2 {
            get {
                object obj = ResourceManager.GetObject("targy_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tovabb_a0 {
            get {
                object obj = ResourceManager.GetObject("tovabb_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tovabb_a1 {
            get {
                object obj = ResourceManager.GetObject("tovabb_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tovabb_a2 {
            get {
                object obj = ResourceManager.GetObject("tovabb_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tovabb_a3 {
            get {
                object obj = ResourceManager.GetObject("tovabb_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap utolso_hang_ismetl_a0 {
            get {
                object obj = ResourceManager.GetObject("utolso_hang_ismetl_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap utolso_hang_ismetl_a1 {
            get {
                object obj = ResourceManager.GetObject("utolso_hang_ismetl_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap utolso_hang_ismetl_a2 {
            get {
                object obj = ResourceManager.GetObject("utolso_hang_ismetl_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap utolso_hang_ismetl_a3 {
            get {
                object obj = ResourceManager.GetObject("utolso_hang_ismetl_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap utolso_hang_ismetlese_a0 {
            get {
                object obj = ResourceManager.GetObject("utolso_hang_ismetlese_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap utolso_hang_ismetlese_a1 {
            get {
                object obj = ResourceManager.GetObject("utolso_hang_ismetlese_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap utolso_hang_ismetlese_a2 {
            get {
                object obj = ResourceManager.GetObject("utolso_hang_ismetlese_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Utolso_lepes_torl_a0 {
            get {
                object obj = ResourceManager.GetObject("Utolso_lepes_torl_a0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Utolso_lepes_torl_a1 {
            get {
                object obj = ResourceManager.GetObject("Utolso_lepes_torl_a1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Utolso_lepes_torl_a2 {
            get {
                object obj = ResourceManager.GetObject("Utolso_lepes_torl_a2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Utolso_lepes_torl_a3 {
            get {
                object obj = ResourceManager.GetObject("Utolso_lepes_torl_a3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap uveglap {
            get {
                object obj = ResourceManager.GetObject("uveglap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap uveglap_n1 {
            get {
                object obj = ResourceManager.GetObject("uveglap_n1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap uveglap_n2 {
            get {
                object obj = ResourceManager.GetObject("uveglap_n2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap uveglap_n3 {
            get {
                object obj = ResourceManager.GetObject("uveglap_n3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string varazsvonal {
            get {
                return ResourceManager.GetString("varazsvonal", resourceCulture);
            }
        }
    }
}
