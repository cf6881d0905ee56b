namespace Uploadmanager.ValbeFen {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="utilitySoap", Namespace="http://service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarshalByRefObject))]
    public partial class utility : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UnQuarantineObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback copyObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerDashGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateConnectionMetaDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerFormGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback unregisterFormGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAssignedDoctorChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAndSendZoomForPatVisitOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerSpecialistPatientAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerPatientReferralsOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerDeleteAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerDeleteAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerCreateAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerAddAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerCUAvailabalSitesOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerCUAsSpecialistOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerCUAvailabalReferralSpecialistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerCUAvailabalSpecialistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerSpecialistsAvailOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerSUAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerGetEventByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerSUsAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback schedulerCUAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PHAHeightWeightSubmitOperationCompleted;
        
        private System.Threading.SendOrPostCallback PHAPregnancyTestSubmitOperationCompleted;
        
        private System.Threading.SendOrPostCallback PHAReviewedSubmitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDOMReferralImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserIsAuthenticatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadRemovedOperationCompleted;
        
        private System.Threading.SendOrPostCallback addDICOMOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadCompleteNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadCompleteNew2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getUploadPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFile2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback XSLTransformOperationCompleted;
        
        private System.Threading.SendOrPostCallback createOEMRReferralOperationCompleted;
        
        private System.Threading.SendOrPostCallback accountRecoveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback matchPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTokenOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVitalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientVitalsOperationCompleted;
        
        private System.Threading.SendOrPostCallback signalRforToggleConsultationCompleteExposedOperationCompleted;
        
        private System.Threading.SendOrPostCallback cornerStoneAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnassignCUFromReferralOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnassignPublicFromReferralOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnMarkReferralReadyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ToggleReferralReadyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForceReferralCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ToggleReferralCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ToggleConsultationCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ToggleShareActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback testingOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteShareOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMyShareOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback resetSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback isVitalDeviceInUseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLanguagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReligionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncPatientsDownOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateSOMobileAppOperationCompleted;
        
        private System.Threading.SendOrPostCallback AndroidAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialtyTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialistTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersTreeByCurrentUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCommunityFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSitesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClaimShareOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateShareOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAssignedReferralCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TogglePublicPrivateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReviewBarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserIDbyUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSitesCountInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewDocumentTypesWOmissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchForPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReviewSessionSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetReviewSessionSettingsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public utility() {
            this.Url = global::Uploadmanager.Properties.Settings.Default.Uploadmanager_ValbeFen_utility;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event UnQuarantineObjCompletedEventHandler UnQuarantineObjCompleted;
        
        /// <remarks/>
        public event moveObjCompletedEventHandler moveObjCompleted;
        
        /// <remarks/>
        public event copyObjCompletedEventHandler copyObjCompleted;
        
        /// <remarks/>
        public event registerDashGroupCompletedEventHandler registerDashGroupCompleted;
        
        /// <remarks/>
        public event updateConnectionMetaDataCompletedEventHandler updateConnectionMetaDataCompleted;
        
        /// <remarks/>
        public event registerFormGroupCompletedEventHandler registerFormGroupCompleted;
        
        /// <remarks/>
        public event unregisterFormGroupCompletedEventHandler unregisterFormGroupCompleted;
        
        /// <remarks/>
        public event SaveAssignedDoctorChangesCompletedEventHandler SaveAssignedDoctorChangesCompleted;
        
        /// <remarks/>
        public event CreateAndSendZoomForPatVisitCompletedEventHandler CreateAndSendZoomForPatVisitCompleted;
        
        /// <remarks/>
        public event schedulerSpecialistPatientAccessCompletedEventHandler schedulerSpecialistPatientAccessCompleted;
        
        /// <remarks/>
        public event schedulerPatientReferralsCompletedEventHandler schedulerPatientReferralsCompleted;
        
        /// <remarks/>
        public event schedulerDeleteAppointmentCompletedEventHandler schedulerDeleteAppointmentCompleted;
        
        /// <remarks/>
        public event schedulerDeleteAvailabilityCompletedEventHandler schedulerDeleteAvailabilityCompleted;
        
        /// <remarks/>
        public event schedulerCreateAppointmentCompletedEventHandler schedulerCreateAppointmentCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/AndroidAuth", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AndroidAuthClassResponse AndroidAuth(string username, string password) {
            object[] results = this.Invoke("AndroidAuth", new object[] {
                        username,
                        password});
            return ((AndroidAuthClassResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/uploadRemoved", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void uploadRemoved(string checksum) {
            this.Invoke("uploadRemoved", new object[] {
                        checksum});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/addDICOM", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addDICOM(string url, string name, int userID, string type, int id, string date) {
            this.Invoke("addDICOM", new object[] {
                        url,
                        name,
                        userID,
                        type,
                        id,
                        date});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/uploadCompleteNew", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool uploadCompleteNew(string checksum, int uid, string filename, int mode) {
            object[] results = this.Invoke("uploadCompleteNew", new object[] {
                        checksum,
                        uid,
                        filename,
                        mode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/GetUpload", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UploadManagerInfo GetUpload(string filename, string checksum, string type, int id, string tags, string notes, string description, int uid) {
            object[] results = this.Invoke("GetUpload", new object[] {
                        filename,
                        checksum,
                        type,
                        id,
                        tags,
                        notes,
                        description,
                        uid});
            return ((UploadManagerInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/UploadCompleteNew2", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadCompleteNew2(string filename, string checksum, string type, int id, int uid, int mode) {
            object[] results = this.Invoke("UploadCompleteNew2", new object[] {
                        filename,
                        checksum,
                        type,
                        id,
                        uid,
                        mode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/getUploadPath", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getUploadPath(string filename, string checksum, string type, int id, string tags, string notes, string description, int uid) {
            object[] results = this.Invoke("getUploadPath", new object[] {
                        filename,
                        checksum,
                        type,
                        id,
                        tags,
                        notes,
                        description,
                        uid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/UploadFile2", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long UploadFile2([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] b, long offset, string uploadPath) {
            object[] results = this.Invoke("UploadFile2", new object[] {
                        b,
                        offset,
                        uploadPath});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/UploadFile", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadFile([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] b, long offset, string url) {
            this.Invoke("UploadFile", new object[] {
                        b,
                        offset,
                        url});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/AddVitals", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddVitals(AddVitalsRequest request) {
            object[] results = this.Invoke("AddVitals", new object[] {
                        request});
            return ((bool)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        private schedulerAddAvailabilityCompletedEventHandler schedulerAddAvailabilityCompletedHandlers;
        
        private schedulerCUAvailabalSitesCompletedEventHandler schedulerCUAvailabalSitesCompletedHandlers;
        
        private schedulerCUAsSpecialistCompletedEventHandler schedulerCUAsSpecialistCompletedHandlers;
        
        private schedulerCUAvailabalReferralSpecialistsCompletedEventHandler schedulerCUAvailabalReferralSpecialistsCompletedHandlers;
        
        private schedulerCUAvailabalSpecialistsCompletedEventHandler schedulerCUAvailabalSpecialistsCompletedHandlers;
        
        private schedulerSpecialistsAvailCompletedEventHandler schedulerSpecialistsAvailCompletedHandlers;
        
        private schedulerSUAvailabilityCompletedEventHandler schedulerSUAvailabilityCompletedHandlers;
        
        private schedulerGetEventByIDCompletedEventHandler schedulerGetEventByIDCompletedHandlers;
        
        private schedulerSUsAvailabilityCompletedEventHandler schedulerSUsAvailabilityCompletedHandlers;
        
        private schedulerCUAvailabilityCompletedEventHandler schedulerCUAvailabilityCompletedHandlers;
        
        private GetCategoryCompletedEventHandler GetCategoryCompletedHandlers;
        
        private removeCategoriesCompletedEventHandler removeCategoriesCompletedHandlers;
        
        private saveCategoriesCompletedEventHandler saveCategoriesCompletedHandlers;
        
        private PHAHeightWeightSubmitCompletedEventHandler PHAHeightWeightSubmitCompletedHandlers;
        
        private PHAPregnancyTestSubmitCompletedEventHandler PHAPregnancyTestSubmitCompletedHandlers;
        
        private PHAReviewedSubmitCompletedEventHandler PHAReviewedSubmitCompletedHandlers;
        
        private getDOMReferralImagesCompletedEventHandler getDOMReferralImagesCompletedHandlers;
        
        private UserIsAuthenticatedCompletedEventHandler UserIsAuthenticatedCompletedHandlers;
        
        private uploadRemovedCompletedEventHandler uploadRemovedCompletedHandlers;
        
        private addDICOMCompletedEventHandler addDICOMCompletedHandlers;
        
        private uploadCompleteCompletedEventHandler uploadCompleteCompletedHandlers;
        
        private uploadCompleteNewCompletedEventHandler uploadCompleteNewCompletedHandlers;
        
        private GetUploadCompletedEventHandler GetUploadCompletedHandlers;
        
        private UploadCompleteNew2CompletedEventHandler UploadCompleteNew2CompletedHandlers;
        
        private getUploadPathCompletedEventHandler getUploadPathCompletedHandlers;
        
        private UploadFile2CompletedEventHandler UploadFile2CompletedHandlers;
        
        private UploadFileCompletedEventHandler UploadFileCompletedHandlers;
        
        private updatePatientCompletedEventHandler updatePatientCompletedHandlers;
        
        private XSLTransformCompletedEventHandler XSLTransformCompletedHandlers;
        
        private createOEMRReferralCompletedEventHandler createOEMRReferralCompletedHandlers;
        
        private accountRecoveryCompletedEventHandler accountRecoveryCompletedHandlers;
        
        private matchPatientCompletedEventHandler matchPatientCompletedHandlers;
        
        private loginUserCompletedEventHandler loginUserCompletedHandlers;
        
        private setTokenCompletedEventHandler setTokenCompletedHandlers;
        
        private getTokenOwnerCompletedEventHandler getTokenOwnerCompletedHandlers;
        
        private AddVitalsCompletedEventHandler AddVitalsCompletedHandlers;
        
        private getPatientVitalsCompletedEventHandler getPatientVitalsCompletedHandlers;
        
        private signalRforToggleConsultationCompleteExposedCompletedEventHandler signalRforToggleConsultationCompleteExposedCompletedHandlers;
        
        private cornerStoneAuditCompletedEventHandler cornerStoneAuditCompletedHandlers;
        
        private sendNotificationsCompletedEventHandler sendNotificationsCompletedHandlers;
        
        private UnassignCUFromReferralCompletedEventHandler UnassignCUFromReferralCompletedHandlers;
        
        private UnassignPublicFromReferralCompletedEventHandler UnassignPublicFromReferralCompletedHandlers;
        
        private UnMarkReferralReadyCompletedEventHandler UnMarkReferralReadyCompletedHandlers;
        
        private ToggleReferralReadyCompletedEventHandler ToggleReferralReadyCompletedHandlers;
        
        private ForceReferralCompleteCompletedEventHandler ForceReferralCompleteCompletedHandlers;
        
        private ToggleReferralCompleteCompletedEventHandler ToggleReferralCompleteCompletedHandlers;
        
        private ToggleConsultationCompleteCompletedEventHandler ToggleConsultationCompleteCompletedHandlers;
        
        private ToggleShareActiveCompletedEventHandler ToggleShareActiveCompletedHandlers;
        
        private testingCompletedEventHandler testingCompletedHandlers;
        
        private DeleteShareCompletedEventHandler DeleteShareCompletedHandlers;
        
        private DeleteMyShareCompletedEventHandler DeleteMyShareCompletedHandlers;
        
        private deleteObjCompletedEventHandler deleteObjCompletedHandlers;
        
        private resetSessionCompletedEventHandler resetSessionCompletedHandlers;
        
        private isVitalDeviceInUseCompletedEventHandler isVitalDeviceInUseCompletedHandlers;
        
        private GetLanguagesCompletedEventHandler GetLanguagesCompletedHandlers;
        
        private GetReligionsCompletedEventHandler GetReligionsCompletedHandlers;
        
        private GetSpecialitiesCompletedEventHandler GetSpecialitiesCompletedHandlers;
        
        private SyncPatientsDownCompletedEventHandler SyncPatientsDownCompletedHandlers;
        
        private updateSOMobileAppCompletedEventHandler updateSOMobileAppCompletedHandlers;
        
        private AndroidAuthCompletedEventHandler AndroidAuthCompletedHandlers;
        
        private setAuthCompletedEventHandler setAuthCompletedHandlers;
        
        private GetPatientTreeCompletedEventHandler GetPatientTreeCompletedHandlers;
        
        private GetSpecialtyTreeCompletedEventHandler GetSpecialtyTreeCompletedHandlers;
        
        private GetSpecialistTreeCompletedEventHandler GetSpecialistTreeCompletedHandlers;
        
        private GetUsersTreeByCurrentUserCompletedEventHandler GetUsersTreeByCurrentUserCompletedHandlers;
        
        private GetUsersTreeCompletedEventHandler GetUsersTreeCompletedHandlers;
        
        private GetAllCommunityFilesCompletedEventHandler GetAllCommunityFilesCompletedHandlers;
        
        private GetAllCompletedEventHandler GetAllCompletedHandlers;
        
        private GetSitesCompletedEventHandler GetSitesCompletedHandlers;
        
        private ClaimShareCompletedEventHandler ClaimShareCompletedHandlers;
        
        private CreateShareCompletedEventHandler CreateShareCompletedHandlers;
        
        private GetAssignedReferralCountCompletedEventHandler GetAssignedReferralCountCompletedHandlers;
        
        private GetObjectContentsCompletedEventHandler GetObjectContentsCompletedHandlers;
        
        private TogglePublicPrivateCompletedEventHandler TogglePublicPrivateCompletedHandlers;
        
        private getReviewBarCompletedEventHandler getReviewBarCompletedHandlers;
        
        private GetCurrentUserCompletedEventHandler GetCurrentUserCompletedHandlers;
        
        private getUserIDbyUsernameCompletedEventHandler getUserIDbyUsernameCompletedHandlers;
        
        private getSitesCountInfoCompletedEventHandler getSitesCountInfoCompletedHandlers;
        
        private GetNewDocumentTypesWOmissionsCompletedEventHandler GetNewDocumentTypesWOmissionsCompletedHandlers;
        
        private GetObjectInfoCompletedEventHandler GetObjectInfoCompletedHandlers;
        
        private SearchForPatientCompletedEventHandler SearchForPatientCompletedHandlers;
        
        private GetReviewSessionSettingsCompletedEventHandler GetReviewSessionSettingsCompletedHandlers;
        
        private SetReviewSessionSettingsCompletedEventHandler SetReviewSessionSettingsCompletedHandlers;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://secondopinion.net/")]
    public partial class AndroidAuthClassResponse {
        
        private bool authenticatedField;
        
        /// <remarks/>
        public bool Authenticated {
            get {
                return this.authenticatedField;
            }
            set {
                this.authenticatedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://secondopinion.net/")]
    public partial class UploadManagerInfo {
        
        private long offsetField;
        
        private string uploadPathField;
        
        /// <remarks/>
        public long Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        public string UploadPath {
            get {
                return this.uploadPathField;
            }
            set {
                this.uploadPathField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://secondopinion.net/")]
    public partial class deleteObjSubmitRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://secondopinion.net/")]
    public partial class AddVitalsRequest {
        
        private int patientIDField;
        
        private int nIBPSYSField;
        
        private int nIBPDIAField;
        
        private string nIBPUnitsField;
        
        private int pULSField;
        
        private string pULSUnitsField;
        
        private int sPO2Field;
        
        private string sPO2UnitsField;
        
        private int pPField;
        
        private string pPUnitsField;
        
        private int hRField;
        
        private string hRUnitsField;
        
        private double weightLBSField;
        
        private double weightKGSField;
        
        private double temperatureCField;
        
        private System.Collections.Generic.List<System.Xml.Linq.XElement> glucoseField;
        
        /// <remarks/>
        public int patientID {
            get {
                return this.patientIDField;
            }
            set {
                this.patientIDField = value;
            }
        }
        
        /// <remarks/>
        public int NIBPSYS {
            get {
                return this.nIBPSYSField;
            }
            set {
                this.nIBPSYSField = value;
            }
        }
        
        /// <remarks/>
        public int NIBPDIA {
            get {
                return this.nIBPDIAField;
            }
            set {
                this.nIBPDIAField = value;
            }
        }
        
        /// <remarks/>
        public string NIBPUnits {
            get {
                return this.nIBPUnitsField;
            }
            set {
                this.nIBPUnitsField = value;
            }
        }
        
        /// <remarks/>
        public int PULS {
            get {
                return this.pULSField;
            }
            set {
                this.pULSField = value;
            }
        }
        
        /// <remarks/>
        public string PULSUnits {
            get {
                return this.pULSUnitsField;
            }
            set {
                this.pULSUnitsField = value;
            }
        }
        
        /// <remarks/>
        public int SPO2 {
            get {
                return this.sPO2Field;
            }
            set {
                this.sPO2Field = value;
            }
        }
        
        /// <remarks/>
        public string SPO2Units {
            get {
                return this.sPO2UnitsField;
            }
            set {
                this.sPO2UnitsField = value;
            }
        }
        
        /// <remarks/>
        public int PP {
            get {
                return this.pPField;
            }
            set {
                this.pPField = value;
            }
        }
        
        /// <remarks/>
        public string PPUnits {
            get {
                return this.pPUnitsField;
            }
            set {
                this.pPUnitsField = value;
            }
        }
        
        /// <remarks/>
        public int HR {
            get {
                return this.hRField;
            }
            set {
                this.hRField = value;
            }
        }
        
        /// <remarks/>
        public string HRUnits {
            get {
                return this.hRUnitsField;
            }
            set {
                this.hRUnitsField = value;
            }
        }
        
        /// <remarks/>
        public double WeightLBS {
            get {
                return this.weightLBSField;
            }
            set {
                this.weightLBSField = value;
            }
        }
        
        /// <remarks/>
        public double WeightKGS {
            get {
                return this.weightKGSField;
            }
            set {
                this.weightKGSField = value;
            }
        }
        
        /// <remarks/>
        public double TemperatureC {
            get {
                return this.temperatureCField;
            }
            set {
                this.temperatureCField = value;
            }
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<System.Xml.Linq.XElement> Glucose {
            get {
                return this.glucoseField;
            }
            set {
                this.glucoseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UnQuarantineObjCompletedEventHandler(object sender, UnQuarantineObjCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnQuarantineObjCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnQuarantineObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void moveObjCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void copyObjCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void registerDashGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void updateConnectionMetaDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void registerFormGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void unregisterFormGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void SaveAssignedDoctorChangesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void CreateAndSendZoomForPatVisitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerSpecialistPatientAccessCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerPatientReferralsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerDeleteAppointmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerDeleteAvailabilityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerCreateAppointmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerAddAvailabilityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerCUAvailabalSitesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerCUAsSpecialistCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerCUAvailabalReferralSpecialistsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerCUAvailabalSpecialistsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerSpecialistsAvailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerSUAvailabilityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerGetEventByIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerSUsAvailabilityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void schedulerCUAvailabilityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void removeCategoriesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void saveCategoriesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void PHAHeightWeightSubmitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void PHAPregnancyTestSubmitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void PHAReviewedSubmitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void getDOMReferralImagesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UserIsAuthenticatedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void uploadRemovedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void addDICOMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void uploadCompleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void uploadCompleteNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetUploadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UploadCompleteNew2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void getUploadPathCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UploadFile2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UploadFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void updatePatientCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void XSLTransformCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void createOEMRReferralCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void accountRecoveryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void matchPatientCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void loginUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void setTokenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void getTokenOwnerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void AddVitalsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void getPatientVitalsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void signalRforToggleConsultationCompleteExposedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void cornerStoneAuditCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void sendNotificationsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UnassignCUFromReferralCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UnassignPublicFromReferralCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void UnMarkReferralReadyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ToggleReferralReadyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ForceReferralCompleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ToggleReferralCompleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ToggleConsultationCompleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ToggleShareActiveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void testingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void DeleteShareCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void DeleteMyShareCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void deleteObjCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void resetSessionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void isVitalDeviceInUseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetLanguagesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetReligionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetSpecialitiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void SyncPatientsDownCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void updateSOMobileAppCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void AndroidAuthCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void setAuthCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetPatientTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetSpecialtyTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetSpecialistTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetUsersTreeByCurrentUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetUsersTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetAllCommunityFilesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetSitesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void ClaimShareCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void CreateShareCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetAssignedReferralCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetObjectContentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void TogglePublicPrivateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void getReviewBarCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetCurrentUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void getUserIDbyUsernameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void getSitesCountInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetNewDocumentTypesWOmissionsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetObjectInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void SearchForPatientCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void GetReviewSessionSettingsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    public delegate void SetReviewSessionSettingsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
