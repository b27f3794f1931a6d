namespace PC_Link.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PC_Link.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string ERR_ADD_USER_FOLDER {
            get {
                return ResourceManager.GetString("ERR_ADD_USER_FOLDER", resourceCulture);
            }
        }
        
        internal static string ERR_APPLICATION {
            get {
                return ResourceManager.GetString("ERR_APPLICATION", resourceCulture);
            }
        }
        
        internal static string ERR_COMMUNICATION {
            get {
                return ResourceManager.GetString("ERR_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string ERR_DEPT_EXIST {
            get {
                return ResourceManager.GetString("ERR_DEPT_EXIST", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_DUTY_OVER {
            get {
                return ResourceManager.GetString("ERR_FILE_DUTY_OVER", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_EXIST_OR_PATH {
            get {
                return ResourceManager.GetString("ERR_FILE_EXIST_OR_PATH", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_INVALID_CHARACTER {
            get {
                return ResourceManager.GetString("ERR_FILE_INVALID_CHARACTER", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_NOT_BITMAP_FILE {
            get {
                return ResourceManager.GetString("ERR_FILE_NOT_BITMAP_FILE", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERR_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_NOT_SUPPORT_COLOR {
            get {
                return ResourceManager.GetString("ERR_FILE_NOT_SUPPORT_COLOR", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_NOT_SUPPORT_SIZE {
            get {
                return ResourceManager.GetString("ERR_FILE_NOT_SUPPORT_SIZE", resourceCulture);
            }
        }
        
        internal static string ERR_FILE_SAVE_AND_EXIT {
            get {
                return ResourceManager.GetString("ERR_FILE_SAVE_AND_EXIT", resourceCulture);
            }
        }
        
        internal static string ERR_FOLDER_PATH_EMPTY {
            get {
                return ResourceManager.GetString("ERR_FOLDER_PATH_EMPTY", resourceCulture);
            }
        }
        
        internal static string ERR_MAKE_FOLDER {
            get {
                return ResourceManager.GetString("ERR_MAKE_FOLDER", resourceCulture);
            }
        }
        
        internal static string ERR_MULTI_EXECUTE {
            get {
                return ResourceManager.GetString("ERR_MULTI_EXECUTE", resourceCulture);
            }
        }
        
        internal static string ERR_MULTI_EXECUTE_217 {
            get {
                return ResourceManager.GetString("ERR_MULTI_EXECUTE_217", resourceCulture);
            }
        }
        
        internal static string ERR_MULTI_EXECUTE_307 {
            get {
                return ResourceManager.GetString("ERR_MULTI_EXECUTE_307", resourceCulture);
            }
        }
        
        internal static string ERR_MULTI_EXECUTE_421 {
            get {
                return ResourceManager.GetString("ERR_MULTI_EXECUTE_421", resourceCulture);
            }
        }
        
        internal static string ERR_NO_EXPORT_FOLDER {
            get {
                return ResourceManager.GetString("ERR_NO_EXPORT_FOLDER", resourceCulture);
            }
        }
        
        internal static string ERR_NO_IMPORT_FOLDER {
            get {
                return ResourceManager.GetString("ERR_NO_IMPORT_FOLDER", resourceCulture);
            }
        }
        
        internal static string ERR_NO_PICTCONV_DLL {
            get {
                return ResourceManager.GetString("ERR_NO_PICTCONV_DLL", resourceCulture);
            }
        }
        
        internal static string ERR_NO_SD_DRIVE {
            get {
                return ResourceManager.GetString("ERR_NO_SD_DRIVE", resourceCulture);
            }
        }
        
        internal static string ERR_PATH_EXIST {
            get {
                return ResourceManager.GetString("ERR_PATH_EXIST", resourceCulture);
            }
        }
        
        internal static string ERR_PLUEAN_EXIST {
            get {
                return ResourceManager.GetString("ERR_PLUEAN_EXIST", resourceCulture);
            }
        }
        
        internal static string ERR_PLUEAN_LABEL_UNDEFINED {
            get {
                return ResourceManager.GetString("ERR_PLUEAN_LABEL_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string ERR_SAVE_FILE {
            get {
                return ResourceManager.GetString("ERR_SAVE_FILE", resourceCulture);
            }
        }
        
        internal static string ERR_SD_EXPORT {
            get {
                return ResourceManager.GetString("ERR_SD_EXPORT", resourceCulture);
            }
        }
        
        internal static string ERR_SD_IMPORT {
            get {
                return ResourceManager.GetString("ERR_SD_IMPORT", resourceCulture);
            }
        }
        
        internal static string ERR_XML_LOAD {
            get {
                return ResourceManager.GetString("ERR_XML_LOAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap IMG_DEFAULT_LOGO {
            get {
                object obj = ResourceManager.GetObject("IMG_DEFAULT_LOGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string MSG_CHANGE_SETTING {
            get {
                return ResourceManager.GetString("MSG_CHANGE_SETTING", resourceCulture);
            }
        }
        
        internal static string MSG_CONFIRM_EXPORT {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_EXPORT", resourceCulture);
            }
        }
        
        internal static string MSG_CONFIRM_IMPORT {
            get {
                return ResourceManager.GetString("MSG_CONFIRM_IMPORT", resourceCulture);
            }
        }
        
        internal static string MSG_DEPT_CODE_DELETE {
            get {
                return ResourceManager.GetString("MSG_DEPT_CODE_DELETE", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_DIALOG_TITLE {
            get {
                return ResourceManager.GetString("MSG_ERROR_DIALOG_TITLE", resourceCulture);
            }
        }
        
        internal static string MSG_FOLDER_DATA_LOAD {
            get {
                return ResourceManager.GetString("MSG_FOLDER_DATA_LOAD", resourceCulture);
            }
        }
        
        internal static string MSG_PLUEAN_CODE_DELETE {
            get {
                return ResourceManager.GetString("MSG_PLUEAN_CODE_DELETE", resourceCulture);
            }
        }
        
        internal static string MSG_WARNING_PRICE_NUM {
            get {
                return ResourceManager.GetString("MSG_WARNING_PRICE_NUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon pclink {
            get {
                object obj = ResourceManager.GetObject("pclink", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
