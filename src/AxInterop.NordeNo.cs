#pragma warning disable 1591

namespace AxNordeNo {
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// AxHost reads this class ID to find and create the COM object that this control hosts; the
    /// constructor passes the same GUID, without braces, to the base class.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{f8974063-0609-11d2-98c8-444553540000}")]
    [DesignTimeVisible(true)]
    public class AxLanrorexDwg : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces casts the object successfully; while it is null, every
        /// wrapper method throws instead of calling COM.
        /// </summary>
        private NordeNo._DLanrorexDwg ocx;
        
        /// <summary>
        /// Kept in a field so the sink object stays referenced for as long as it is connected.
        /// </summary>
        private AxLanrorexDwgEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the connection made in CreateSink; DetachSink needs it to disconnect, and if
        /// CreateSink failed it is still null, so the exception that Disconnect then raises is
        /// caught there.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxLanrorexDwg() : 
                base("f8974063-0609-11d2-98c8-444553540000") {
            // Registers AboutBox with AxHost so the host's about-box command reaches the control's
            // own AboutBox method.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        public virtual bool SetLanguage(short langID) {
            // The null check runs before each COM call, so a call made before the control is
            // created fails with an AxHost state exception that names the method, not with a
            // NullReferenceException.
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLanguage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetLanguage(langID);
            return retVal;
        }
        
        public virtual bool SetDwgUnits(short dwgUnits) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDwgUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetDwgUnits(dwgUnits);
            return retVal;
        }
        
        /// <summary>
        /// The path is passed by ref, so any value the COM method writes back is visible in the
        /// caller's variable.
        /// </summary>
        public virtual bool SetResourceDir(ref string resDir) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetResourceDir", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetResourceDir(ref resDir);
            return retVal;
        }
        
        /// <summary>
        /// As with SetResourceDir, the connection string is passed by ref, and the caller sees any
        /// value the control writes back.
        /// </summary>
        public virtual bool SetConnectString(ref string connStr) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConnectString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetConnectString(ref connStr);
            return retVal;
        }
        
        public virtual bool SetDwgType(short dwgType) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDwgType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetDwgType(dwgType);
            return retVal;
        }
        
        public virtual bool EnableMenu(bool enableMenu) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.EnableMenu(enableMenu);
            return retVal;
        }
        
        public virtual bool EnableDebugDlg(bool enableDebugDlg) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableDebugDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.EnableDebugDlg(enableDebugDlg);
            return retVal;
        }
        
        /// <summary>
        /// All three strings are passed by ref, so the printer name, port and driver the control
        /// hands back replace the caller's values.
        /// </summary>
        public virtual bool PrintSetup(ref string printerName, ref string port, ref string driverName) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSetup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.PrintSetup(ref printerName, ref port, ref driverName);
            return retVal;
        }
        
        public virtual bool ResetControl() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ResetControl();
            return retVal;
        }
        
        /// <summary>
        /// All four strings go by ref and may be changed by the control; the bool result is passed
        /// back as the control returns it.
        /// </summary>
        public virtual bool SetQuoteInfo(ref string quoteNo, ref string custName, ref string custPO, ref string endUserName) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetQuoteInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetQuoteInfo(ref quoteNo, ref custName, ref custPO, ref endUserName);
            return retVal;
        }
        
        /// <summary>
        /// The revision number is passed by value, while the two item strings are passed by ref and
        /// may come back changed.
        /// </summary>
        public virtual bool SetItemInfo(ref string quoteItemNo, short quoteItemRevNo, ref string pOItemNo) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetItemInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetItemInfo(ref quoteItemNo, quoteItemRevNo, ref pOItemNo);
            return retVal;
        }
        
        /// <summary>
        /// Each call passes one tag string by ref.
        /// </summary>
        public virtual bool AddTag(ref string tag) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.AddTag(ref tag);
            return retVal;
        }
        
        public virtual bool ClearTagList() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearTagList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ClearTagList();
            return retVal;
        }
        
        /// <summary>
        /// The name and value travel together in one call, both by ref.
        /// </summary>
        public virtual bool AddParameter(ref string paramName, ref string paramVal) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.AddParameter(ref paramName, ref paramVal);
            return retVal;
        }
        
        public virtual bool ClearParameterList() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearParameterList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.ClearParameterList();
            return retVal;
        }
        
        public virtual bool EndParameterList() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndParameterList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.EndParameterList();
            return retVal;
        }
        
        public virtual bool DisplayDwg() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayDwg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.DisplayDwg();
            return retVal;
        }
        
        public virtual bool PrintDwg() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintDwg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.PrintDwg();
            return retVal;
        }
        
        /// <summary>
        /// The message is passed by ref so the control can place its text in the caller's variable;
        /// the bool result comes from the control.
        /// </summary>
        public virtual bool GetLastErrorMessage(ref string errorMsg) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.GetLastErrorMessage(ref errorMsg);
            return retVal;
        }
        
        /// <summary>
        /// The format code and the overwrite flag go to the control by value, exactly as given; the
        /// path goes by ref.
        /// </summary>
        public virtual bool SaveDwgFile(ref string dwgPath, short dwgFormat, bool overwriteDwg) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDwgFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SaveDwgFile(ref dwgPath, dwgFormat, overwriteDwg);
            return retVal;
        }
        
        public virtual bool SetAppInfo(ref string appInfo) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAppInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = ocx.SetAppInfo(ref appInfo);
            return retVal;
        }
        
        /// <summary>
        /// Returns nothing; it is the method that the constructor registers as the about-box
        /// delegate.
        /// </summary>
        public virtual void AboutBox() {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events; the try/catch means a failure to create or connect
        /// the sink is swallowed, and the control then runs without delivering events.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxLanrorexDwgEventMulticaster(this);
                // Connects the multicaster to the control's connection point for the
                // _DLanrorexDwgEvents interface; the cookie that is returned is what later allows
                // it to be disconnected.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NordeNo._DLanrorexDwgEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Any exception from Disconnect is swallowed, including the one raised when cookie was
        /// never set, so detaching never throws.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the COM object AxHost created; if the cast to _DLanrorexDwg fails, the
        /// exception is swallowed, ocx stays null and the wrapper methods throw their state
        /// exception.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((NordeNo._DLanrorexDwg)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through the _DLanrorexDwgEvents
    /// interface it implements; it gets no generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxLanrorexDwgEventMulticaster : NordeNo._DLanrorexDwgEvents {
        
        /// <summary>
        /// The control that created this sink, set once in the constructor and never replaced.
        /// </summary>
        private AxLanrorexDwg parent;
        
        public AxLanrorexDwgEventMulticaster(AxLanrorexDwg parent) {
            this.parent = parent;
        }
    }
}

#pragma warning restore 1591
