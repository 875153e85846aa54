namespace SOLLETRO.InternalResources {
    using System;
    
    
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder 正式類別
    // 透過類似 ResGen 或 Visual Studio 的工具所產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // 利用 /str 選項，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class zh_TW {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal zh_TW() {
        }
        
        /// <summary>
        ///   傳回這個類別所使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SOLLETRO.InternalResources.zh-TW", typeof(zh_TW).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫這個類別之現行執行緒的 CurrentUICulture 屬性，在所有
        ///   使用這個強類型資源類別之資源查閱上皆使用這個屬性。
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
        ///   查詢類似 您無法在 Action 初始化完成之後，修改其屬性 的當地語系化字串。
        /// </summary>
        internal static string ACTION_INIT_ISNT_COMPLETED {
            get {
                return ResourceManager.GetString("ACTION_INIT_ISNT_COMPLETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CallBack 引數類型不對 的當地語系化字串。
        /// </summary>
        internal static string ActionCallback_Argument_Invalid {
            get {
                return ResourceManager.GetString("ActionCallback_Argument_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ActionControl 的 Initialize 方法已經執行 的當地語系化字串。
        /// </summary>
        internal static string ActionControl_Initialize_Completed {
            get {
                return ResourceManager.GetString("ActionControl_Initialize_Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 請在 ActionManager 的 BeforeEventer 中設定 Action元件。以便提供觸發器元件使用 的當地語系化字串。
        /// </summary>
        internal static string ActionManager_Before_Eventer {
            get {
                return ResourceManager.GetString("ActionManager_Before_Eventer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ActionManager 只能被同時建立一個 的當地語系化字串。
        /// </summary>
        internal static string ActionManager_OnlyOneInstance {
            get {
                return ResourceManager.GetString("ActionManager_OnlyOneInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Action: {0} 已經被監控過了!不可以重複 的當地語系化字串。
        /// </summary>
        internal static string ActionNameMonitored_CANT_BE_REPEATED {
            get {
                return ResourceManager.GetString("ActionNameMonitored_CANT_BE_REPEATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Action: {0} 已經被監控過了!不可以重複 的當地語系化字串。
        /// </summary>
        internal static string ActionNameMonitored_CANT_BE_REPEATED_NOEVENT {
            get {
                return ResourceManager.GetString("ActionNameMonitored_CANT_BE_REPEATED_NOEVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 此ActionType 必須要有ActionExecutor 的當地語系化字串。
        /// </summary>
        internal static string ACTIONTYPE_NEED_ACTIONEXECUTOR {
            get {
                return ResourceManager.GetString("ACTIONTYPE_NEED_ACTIONEXECUTOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 選擇的Adapter不存在 的當地語系化字串。
        /// </summary>
        internal static string Adapter_Dont_Exist {
            get {
                return ResourceManager.GetString("Adapter_Dont_Exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 登入逾時，請重新登入 的當地語系化字串。
        /// </summary>
        internal static string Authentication_Timeout {
            get {
                return ResourceManager.GetString("Authentication_Timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 BatchAction不能包含自己 的當地語系化字串。
        /// </summary>
        internal static string BatchAction_CANT_INCULED_SELF {
            get {
                return ResourceManager.GetString("BatchAction_CANT_INCULED_SELF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 請確認瀏覽器有啟用Cookies以便回傳Client端Cookies才可進入系統 的當地語系化字串。
        /// </summary>
        internal static string Browser_Must_Enable_Cookie {
            get {
                return ResourceManager.GetString("Browser_Must_Enable_Cookie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 控件 不可以有 子控件 的當地語系化字串。
        /// </summary>
        internal static string Cannot_Have_Children_Of_Type {
            get {
                return ResourceManager.GetString("Cannot_Have_Children_Of_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無法順利刪除 的當地語系化字串。
        /// </summary>
        internal static string Cant_Complete_Delete {
            get {
                return ResourceManager.GetString("Cant_Complete_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無法找到該觸發器元 的當地語系化字串。
        /// </summary>
        internal static string Cant_Find_ActionTrigger {
            get {
                return ResourceManager.GetString("Cant_Find_ActionTrigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 找不到指定的定義控制項：{0} 的當地語系化字串。
        /// </summary>
        internal static string CANT_FIND_DEFINEDACTION {
            get {
                return ResourceManager.GetString("CANT_FIND_DEFINEDACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 在{0}找不到事件{1} 的當地語系化字串。
        /// </summary>
        internal static string Cant_Find_The_Event_IN_The_Control {
            get {
                return ResourceManager.GetString("Cant_Find_The_Event_IN_The_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 登入逾時，請重新登入! 的當地語系化字串。
        /// </summary>
        internal static string Cer_Timeout {
            get {
                return ResourceManager.GetString("Cer_Timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 關 閉 的當地語系化字串。
        /// </summary>
        internal static string Close_InnerWinToolTip {
            get {
                return ResourceManager.GetString("Close_InnerWinToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定的ControlAdapter與控件可使用的ControlAdapter不相容 的當地語系化字串。
        /// </summary>
        internal static string ControlAdapterUnMatchTheControl {
            get {
                return ResourceManager.GetString("ControlAdapterUnMatchTheControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Accepter的輸出資料類型（DataType）為{0}，無法取得 的當地語系化字串。
        /// </summary>
        internal static string DataAccepter_DataType_Invalid {
            get {
                return ResourceManager.GetString("DataAccepter_DataType_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 模板的設定時間太遲，只能領先生成數項設定，在Page_Load或Page_Init執行時定義 的當地語系化字串。
        /// </summary>
        internal static string DataPanel_SetTemplateTooLate {
            get {
                return ResourceManager.GetString("DataPanel_SetTemplateTooLate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DataProvider的以下屬性不可同時使用：FilterControlID &amp; RefilterControlID. 的當地語系化字串。
        /// </summary>
        internal static string DataProvider_FilterAndRefilter_CANT_BEUSED_AT_SAME_TIME {
            get {
                return ResourceManager.GetString("DataProvider_FilterAndRefilter_CANT_BEUSED_AT_SAME_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未定義預設 DataProvider。 的當地語系化字串。
        /// </summary>
        internal static string Def_DataService_provider_not_found {
            get {
                return ResourceManager.GetString("Def_DataService_provider_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 預設 DataProvider 未設定 的當地語系化字串。
        /// </summary>
        internal static string Def_dataService_provider_not_specified {
            get {
                return ResourceManager.GetString("Def_dataService_provider_not_specified", resourceCulture);
            }
        }
        
        /// <summary>
        ///    資料傳送中尚未完成!或逾時無回應! 的當地語系化字串。
        /// </summary>
        internal static string Dlg_Indicator_Desc {
            get {
                return ResourceManager.GetString("Dlg_Indicator_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 找到配置:&lt;{0}&gt;，但是只應該有一個。 的當地語系化字串。
        /// </summary>
        internal static string ERROR_CONFIG_NODE {
            get {
                return ResourceManager.GetString("ERROR_CONFIG_NODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 缺少一個必要的配置屬性:{0}。 的當地語系化字串。
        /// </summary>
        internal static string ERROR_NO_NECESSARY_ATTRIBUTE {
            get {
                return ResourceManager.GetString("ERROR_NO_NECESSARY_ATTRIBUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 執行Action發生錯誤 的當地語系化字串。
        /// </summary>
        internal static string Execute_The_Action_Error {
            get {
                return ResourceManager.GetString("Execute_The_Action_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 您可能為配置的 &lt;appSettings&gt;-&gt;&lt;webServier&gt;新增了 &lt;add key=&quot;webServicePage&quot; value=&quot;xxxxxxx&quot;/&gt;
        ///的當地語系化字串。
        /// </summary>
        internal static string Expect_Config_Value_At_webSettings {
            get {
                return ResourceManager.GetString("Expect_Config_Value_At_webSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 要求非空的資料來源 的當地語系化字串。
        /// </summary>
        internal static string EXPECT_NONE_NULL_DATASOURCE {
            get {
                return ResourceManager.GetString("EXPECT_NONE_NULL_DATASOURCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 要查詢的表示式不符合規則: 的當地語系化字串。
        /// </summary>
        internal static string Express_Dont_Conform_To_Rule {
            get {
                return ResourceManager.GetString("Express_Dont_Conform_To_Rule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ViewState的檔案儲存方式不是File 的當地語系化字串。
        /// </summary>
        internal static string File_ViewState_Invalid {
            get {
                return ResourceManager.GetString("File_ViewState_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 你必須對每個 ActionCmd 配置 command-namespace. 或者可以使用 &lt;ActionCmd:ActionCmdSystemConfig SystemActionCmdDef=&quot;true&quot;/&gt; 作為替代方式 的當地語系化字串。
        /// </summary>
        internal static string ForceUseActionCmdNameSpace_True_CSNEmpty {
            get {
                return ResourceManager.GetString("ForceUseActionCmdNameSpace_True_CSNEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 從客戶端取得ViewStateID失敗。 的當地語系化字串。
        /// </summary>
        internal static string GET_VIEWSTATEID_FROM_CLIENT_FAIL {
            get {
                return ResourceManager.GetString("GET_VIEWSTATEID_FROM_CLIENT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 貴客所在位置 的當地語系化字串。
        /// </summary>
        internal static string HERE {
            get {
                return ResourceManager.GetString("HERE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無法跳轉到指定頁面 的當地語系化字串。
        /// </summary>
        internal static string IF_CANT_REDIRECT {
            get {
                return ResourceManager.GetString("IF_CANT_REDIRECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 被忽略的錯誤。 的當地語系化字串。
        /// </summary>
        internal static string Ignore_Exception {
            get {
                return ResourceManager.GetString("Ignore_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 {0}屬性不能在Action被配置完畢之後改變 的當地語系化字串。
        /// </summary>
        internal static string Init_Completed_Property_CANT_CHANGE {
            get {
                return ResourceManager.GetString("Init_Completed_Property_CANT_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 發生錯誤，只有在機器上安裝LOTUS NOTE 0.5.3006 以上才可執行本功能。 的當地語系化字串。
        /// </summary>
        internal static string Init_LotusNote_Component_Fail {
            get {
                return ResourceManager.GetString("Init_LotusNote_Component_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 INVALID AdaptedType 的當地語系化字串。
        /// </summary>
        internal static string INVALID_Adapted_Type {
            get {
                return ResourceManager.GetString("INVALID_Adapted_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 INVALID AdapterType 的當地語系化字串。
        /// </summary>
        internal static string INVALID_Adapter_Type {
            get {
                return ResourceManager.GetString("INVALID_Adapter_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 INVALID ConfigType 的當地語系化字串。
        /// </summary>
        internal static string INVALID_Config_Type {
            get {
                return ResourceManager.GetString("INVALID_Config_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無法轉型。 的當地語系化字串。
        /// </summary>
        internal static string InvalidCast {
            get {
                return ResourceManager.GetString("InvalidCast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 欲加入的項目已經屬於集合內。 的當地語系化字串。
        /// </summary>
        internal static string item_Belonged_Collection {
            get {
                return ResourceManager.GetString("item_Belonged_Collection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 被移除的項目並不屬於集合內。 的當地語系化字串。
        /// </summary>
        internal static string Item_dont_belong_to_the_collection {
            get {
                return ResourceManager.GetString("Item_dont_belong_to_the_collection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 索引{0}無效; 必須介於{1} ~ {2}之間 的當地語系化字串。
        /// </summary>
        internal static string ItemPositionDescription {
            get {
                return ResourceManager.GetString("ItemPositionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 成功登入！<br/><font color=blue class=bluesm2>五秒後自動關閉。</font> 的當地語系化字串。
        /// </summary>
        internal static string Login_Success_Msg {
            get {
                return ResourceManager.GetString("Login_Success_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 只有不滿7.0版得Lotus Notes才有應用價值 的當地語系化字串。
        /// </summary>
        internal static string LotusNotes_Is_Temp_UnUseful {
            get {
                return ResourceManager.GetString("LotusNotes_Is_Temp_UnUseful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 合併的記錄集結構不可不一致 的當地語系化字串。
        /// </summary>
        internal static string MergedDataSet_Structure_Dont_Match {
            get {
                return ResourceManager.GetString("MergedDataSet_Structure_Dont_Match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 缺少必要的配置節:&lt;{0}/&gt; 的當地語系化字串。
        /// </summary>
        internal static string Miss_Configuration_Section {
            get {
                return ResourceManager.GetString("Miss_Configuration_Section", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 需要登入 的當地語系化字串。
        /// </summary>
        internal static string Need_SingOn {
            get {
                return ResourceManager.GetString("Need_SingOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 於此處之權限，基於最小授權原則，授權相關人員暫以觀察模式處理。若需變更，請洽系統管理員。 的當地語系化字串。
        /// </summary>
        internal static string NO_ANY_PERMISSION_ACCESS_WEB {
            get {
                return ResourceManager.GetString("NO_ANY_PERMISSION_ACCESS_WEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 在指定的控件中沒有找到可用的EventAdapter: {0} 的當地語系化字串。
        /// </summary>
        internal static string NO_FOUND_EVENT_ADAPTER_FOR_THE_EVENT {
            get {
                return ResourceManager.GetString("NO_FOUND_EVENT_ADAPTER_FOR_THE_EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 來自控件的數據為空 的當地語系化字串。
        /// </summary>
        internal static string NULL_DATA_PROVIDED_FROM_CONTROL {
            get {
                return ResourceManager.GetString("NULL_DATA_PROVIDED_FROM_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 來自[{0}]的數據為空 的當地語系化字串。
        /// </summary>
        internal static string NULL_DATA_PROVIDED_FROM_CONTROL_DEBUG {
            get {
                return ResourceManager.GetString("NULL_DATA_PROVIDED_FROM_CONTROL_DEBUG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 OBJ不是Com控件 的當地語系化字串。
        /// </summary>
        internal static string obj_isnt_com_Object {
            get {
                return ResourceManager.GetString("obj_isnt_com_Object", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 OnceAction 已經運行過一次了。 的當地語系化字串。
        /// </summary>
        internal static string OnceAction_had_been_runned {
            get {
                return ResourceManager.GetString("OnceAction_had_been_runned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 引數參數發生類影響 的當地語系化字串。
        /// </summary>
        internal static string Parameter_Type_ERROR {
            get {
                return ResourceManager.GetString("Parameter_Type_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 強烈建議您不要中斷執行檔的運作 的當地語系化字串。
        /// </summary>
        internal static string ProcessingIndicator_Desc1 {
            get {
                return ResourceManager.GetString("ProcessingIndicator_Desc1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 否則資料直接存取系統可能發生無法預期的錯誤 的當地語系化字串。
        /// </summary>
        internal static string ProcessingIndicator_Desc2 {
            get {
                return ResourceManager.GetString("ProcessingIndicator_Desc2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無法修改屬性{0}的值，因為它是唯讀的 的當地語系化字串。
        /// </summary>
        internal static string Property_Cant_be_Setted_Value {
            get {
                return ResourceManager.GetString("Property_Cant_be_Setted_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Property_undefined 的當地語系化字串。
        /// </summary>
        internal static string Property_undefined {
            get {
                return ResourceManager.GetString("Property_undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定的Provider實體必須是{0}的子類型。 的當地語系化字串。
        /// </summary>
        internal static string Provider_must_implement_type {
            get {
                return ResourceManager.GetString("Provider_must_implement_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 系統認定操作條件不符，模擬異常中斷。 的當地語系化字串。
        /// </summary>
        internal static string Security_Handler_Request_illegal {
            get {
                return ResourceManager.GetString("Security_Handler_Request_illegal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定控制項的渠道和消費者均為null 的當地語系化字串。
        /// </summary>
        internal static string ServiceCommandNULL_Providers_Consumers {
            get {
                return ResourceManager.GetString("ServiceCommandNULL_Providers_Consumers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 登出中…請稍候! 的當地語系化字串。
        /// </summary>
        internal static string Signing_Out {
            get {
                return ResourceManager.GetString("Signing_Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 您已登出系統。 的當地語系化字串。
        /// </summary>
        internal static string SignOut_Success_Msg {
            get {
                return ResourceManager.GetString("SignOut_Success_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 賬戶沒有執行該方法的許可權 的當地語系化字串。
        /// </summary>
        internal static string The_account_Hasnt_Permission_to_Execute_the_Method {
            get {
                return ResourceManager.GetString("The_account_Hasnt_Permission_to_Execute_the_Method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The_Action_isnt_Authorized 的當地語系化字串。
        /// </summary>
        internal static string The_Action_isnt_Authorized {
            get {
                return ResourceManager.GetString("The_Action_isnt_Authorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ActionType&lt;{0}&gt;還沒有被初始化 的當地語系化字串。
        /// </summary>
        internal static string The_Action_isnt_initialized {
            get {
                return ResourceManager.GetString("The_Action_isnt_initialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Action: {0} 已經被定義過了，ActionName必須唯一 的當地語系化字串。
        /// </summary>
        internal static string The_ActionName_MustBe_unique_AT_DEFINECONTROL {
            get {
                return ResourceManager.GetString("The_ActionName_MustBe_unique_AT_DEFINECONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定的控件已經被命名為: {0} ， ActionName必須唯一 的當地語系化字串。
        /// </summary>
        internal static string The_ActionName_MustBe_unique_AT_NamingControl {
            get {
                return ResourceManager.GetString("The_ActionName_MustBe_unique_AT_NamingControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 ActionCollection 已經被初始化過。 的當地語系化字串。
        /// </summary>
        internal static string The_Collection_Initialize_Completed {
            get {
                return ResourceManager.GetString("The_Collection_Initialize_Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定的控件不可以作為Callback觸發器 的當地語系化字串。
        /// </summary>
        internal static string The_control_cant_as_Callback_Trigger {
            get {
                return ResourceManager.GetString("The_control_cant_as_Callback_Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未能找到該結構控制單元 的當地語系化字串。
        /// </summary>
        internal static string The_Control_CANT_BE_FOUND {
            get {
                return ResourceManager.GetString("The_Control_CANT_BE_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 此控件並不支持Callback觸發器 的當地語系化字串。
        /// </summary>
        internal static string The_Control_CANT_Support_Callback_Trigger {
            get {
                return ResourceManager.GetString("The_Control_CANT_Support_Callback_Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定事件的類型（Template屬性）被定義在控件{0}的句柄{1}上，並且為{2}，而此句柄和控件並不匹配 的當地語系化字串。
        /// </summary>
        internal static string The_Control_DefaultEvent_DONT_Match_EventHook {
            get {
                return ResourceManager.GetString("The_Control_DefaultEvent_DONT_Match_EventHook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定控件{0}的默認事件屬性值無效 的當地語系化字串。
        /// </summary>
        internal static string The_Control_DefaultEvent_Invalid {
            get {
                return ResourceManager.GetString("The_Control_DefaultEvent_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定控件並不符合{0}的消費者規約 的當地語系化字串。
        /// </summary>
        internal static string The_Control_Isnt_accordingto_Consumer {
            get {
                return ResourceManager.GetString("The_Control_Isnt_accordingto_Consumer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定控件並不符合{0}的渠道規約 的當地語系化字串。
        /// </summary>
        internal static string The_Control_Isnt_accordingto_provider {
            get {
                return ResourceManager.GetString("The_Control_Isnt_accordingto_provider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定事件無效 的當地語系化字串。
        /// </summary>
        internal static string The_Control_TheEvent_Invalid {
            get {
                return ResourceManager.GetString("The_Control_TheEvent_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定事件{0}不屬於控件的屬性，但在此配置中被聲明 的當地語系化字串。
        /// </summary>
        internal static string The_Control_TheEventType_DONT_Match_EventHook {
            get {
                return ResourceManager.GetString("The_Control_TheEventType_DONT_Match_EventHook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 預設 DataProvider 未設定 的當地語系化字串。
        /// </summary>
        internal static string The_DataService_provider_not_found {
            get {
                return ResourceManager.GetString("The_DataService_provider_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指定的FilteredName不存在如下格式: {0}. 的當地語系化字串。
        /// </summary>
        internal static string The_FilteredName_CANT_BE_FOUND {
            get {
                return ResourceManager.GetString("The_FilteredName_CANT_BE_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 屬性{0}不能為null 的當地語系化字串。
        /// </summary>
        internal static string The_Property_Cant_Be_Null {
            get {
                return ResourceManager.GetString("The_Property_Cant_Be_Null", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 以下屬性不能同時為null: &lt;{0}&gt; 的當地語系化字串。
        /// </summary>
        internal static string The_Propertys_Cant_Be_Null_Same_Time {
            get {
                return ResourceManager.GetString("The_Propertys_Cant_Be_Null_Same_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 超出BottonSelector應有的選擇範圍 的當地語系化字串。
        /// </summary>
        internal static string Trigger_Button_Selector_Out_Range {
            get {
                return ResourceManager.GetString("Trigger_Button_Selector_Out_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效的屬性類型 的當地語系化字串。
        /// </summary>
        internal static string Type_Invalid {
            get {
                return ResourceManager.GetString("Type_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效的協議。 的當地語系化字串。
        /// </summary>
        internal static string Url_EncryptedString_Invalid {
            get {
                return ResourceManager.GetString("Url_EncryptedString_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 警告 的當地語系化字串。
        /// </summary>
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 設置屬性時發生錯誤 的當地語系化字串。
        /// </summary>
        internal static string When_Set_Property_Error {
            get {
                return ResourceManager.GetString("When_Set_Property_Error", resourceCulture);
            }
        }
    }
}
