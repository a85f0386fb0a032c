namespace DSMoviePlayer.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder で自動生成されました
    // クラスをアンロードしない限り、StronglyTypedResourceBuilder
    // で変更を加えるためには VS.NET を再起動する必要があります。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DSMoviePlayer.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   DS MoviePlayer に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string APP_TITLE {
            get {
                return ResourceManager.GetString("APP_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ver. 0.1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string APP_VERSION {
            get {
                return ResourceManager.GetString("APP_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   autorenew に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_autorenew_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_autorenew_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   fast_forward に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_fast_forward_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_fast_forward_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   fast_rewind に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_fast_rewind_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_fast_rewind_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   folder_open に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_folder_open_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_folder_open_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   pause に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_pause_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_pause_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   play_arrow に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_play_arrow_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_play_arrow_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   settings に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_settings_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_settings_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   stop に類似しているローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap ic_stop_black_18dp {
            get {
                object obj = ResourceManager.GetObject("ic_stop_black_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Licence {
            get {
                return ResourceManager.GetString("Licence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定を反映しました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_APLY_SETTINGS {
            get {
                return ResourceManager.GetString("MSG_APLY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンス済 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_APP_LICENSED {
            get {
                return ResourceManager.GetString("MSG_APP_LICENSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未ライセンス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_APP_NOT_LICENSED {
            get {
                return ResourceManager.GetString("MSG_APP_NOT_LICENSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再生可能な動画ファイルが見つかりませんでした に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_MOVIE_FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("MSG_MOVIE_FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動画ファイルが読み込まれていません。動画フォルダを選択してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_MOVIE_FILE_NOT_LOADED {
            get {
                return ResourceManager.GetString("MSG_MOVIE_FILE_NOT_LOADED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定された動画ディレクトリが見つかりませんでした に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_NOT_EXISTS_DIR {
            get {
                return ResourceManager.GetString("MSG_NOT_EXISTS_DIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定をリセットしました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_RESET_SETTINGS_COMPLETE {
            get {
                return ResourceManager.GetString("MSG_RESET_SETTINGS_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ライセンスされていないため、{0}件までしか表示されませんでした。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MSG_UNLICENCED_MAX_COUNT {
            get {
                return ResourceManager.GetString("MSG_UNLICENCED_MAX_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TITLE_CONFIRM {
            get {
                return ResourceManager.GetString("TITLE_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TITLE_ERR {
            get {
                return ResourceManager.GetString("TITLE_ERR", resourceCulture);
            }
        }
    }
}
