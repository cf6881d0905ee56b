/*
 * Client-side methods of a SOAP web-service proxy: event accessors for many asynchronous
 * "Completed" notifications, plus the UnQuarantineObj call in blocking and callback forms. Each
 * accessor stores its subscribers in a dedicated delegate field. Every add and remove goes through
 * UpdateHandlers, which replaces that field with a compare-and-swap retry loop, so no lock is
 * taken. UnQuarantineObjAsync starts the call through InvokeAsync with a cached callback. When the
 * call finishes, OnUnQuarantineObjOperationCompleted turns the outcome into
 * UnQuarantineObjCompletedEventArgs and raises UnQuarantineObjCompleted.
 */
namespace Uploadmanager.ValbeFen {
    public partial class utility : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its handlers in its own field, for example GetSpecialitiesCompleted in
        /// GetSpecialitiesCompletedHandlers. Reusing a field for two events would fire one event's handlers for the other, so the
        /// field names must stay paired with these accessors.
        /// </summary>
        public event GetSpecialitiesCompletedEventHandler GetSpecialitiesCompleted {
            // Subscribing with add passes true, so the handler is combined into the field.
            // Unsubscribing passes false, so it is removed. Removing a handler that was never
            // added leaves the field unchanged, because Delegate.Remove returns the source list
            // when it finds no match.
            add { UpdateHandlers(ref this.GetSpecialitiesCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetSpecialitiesCompletedHandlers, value, false); }
        }
        
        /// <summary>
        /// Like every other accessor in this class, both add and remove go through UpdateHandlers.
        /// Two threads subscribing to the same event at once therefore cannot overwrite each
        /// other's handlers.
        /// </summary>
        public event SyncPatientsDownCompletedEventHandler SyncPatientsDownCompleted {
            add { UpdateHandlers(ref this.SyncPatientsDownCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.SyncPatientsDownCompletedHandlers, value, false); }
        }
        
        public event updateSOMobileAppCompletedEventHandler updateSOMobileAppCompleted {
            add { UpdateHandlers(ref this.updateSOMobileAppCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.updateSOMobileAppCompletedHandlers, value, false); }
        }
        
        public event AndroidAuthCompletedEventHandler AndroidAuthCompleted {
            add { UpdateHandlers(ref this.AndroidAuthCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.AndroidAuthCompletedHandlers, value, false); }
        }
        
        public event setAuthCompletedEventHandler setAuthCompleted {
            add { UpdateHandlers(ref this.setAuthCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.setAuthCompletedHandlers, value, false); }
        }
        
        public event GetPatientTreeCompletedEventHandler GetPatientTreeCompleted {
            add { UpdateHandlers(ref this.GetPatientTreeCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetPatientTreeCompletedHandlers, value, false); }
        }
        
        public event GetSpecialtyTreeCompletedEventHandler GetSpecialtyTreeCompleted {
            add { UpdateHandlers(ref this.GetSpecialtyTreeCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetSpecialtyTreeCompletedHandlers, value, false); }
        }
        
        public event GetSpecialistTreeCompletedEventHandler GetSpecialistTreeCompleted {
            add { UpdateHandlers(ref this.GetSpecialistTreeCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetSpecialistTreeCompletedHandlers, value, false); }
        }
        
        public event GetUsersTreeByCurrentUserCompletedEventHandler GetUsersTreeByCurrentUserCompleted {
            add { UpdateHandlers(ref this.GetUsersTreeByCurrentUserCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetUsersTreeByCurrentUserCompletedHandlers, value, false); }
        }
        
        public event GetUsersTreeCompletedEventHandler GetUsersTreeCompleted {
            add { UpdateHandlers(ref this.GetUsersTreeCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetUsersTreeCompletedHandlers, value, false); }
        }
        
        public event GetAllCommunityFilesCompletedEventHandler GetAllCommunityFilesCompleted {
            add { UpdateHandlers(ref this.GetAllCommunityFilesCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetAllCommunityFilesCompletedHandlers, value, false); }
        }
        
        public event GetAllCompletedEventHandler GetAllCompleted {
            add { UpdateHandlers(ref this.GetAllCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetAllCompletedHandlers, value, false); }
        }
        
        public event GetSitesCompletedEventHandler GetSitesCompleted {
            add { UpdateHandlers(ref this.GetSitesCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetSitesCompletedHandlers, value, false); }
        }
        
        public event ClaimShareCompletedEventHandler ClaimShareCompleted {
            add { UpdateHandlers(ref this.ClaimShareCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.ClaimShareCompletedHandlers, value, false); }
        }
        
        public event CreateShareCompletedEventHandler CreateShareCompleted {
            add { UpdateHandlers(ref this.CreateShareCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.CreateShareCompletedHandlers, value, false); }
        }
        
        public event GetAssignedReferralCountCompletedEventHandler GetAssignedReferralCountCompleted {
            add { UpdateHandlers(ref this.GetAssignedReferralCountCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetAssignedReferralCountCompletedHandlers, value, false); }
        }
        
        public event GetObjectContentsCompletedEventHandler GetObjectContentsCompleted {
            add { UpdateHandlers(ref this.GetObjectContentsCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetObjectContentsCompletedHandlers, value, false); }
        }
        
        public event TogglePublicPrivateCompletedEventHandler TogglePublicPrivateCompleted {
            add { UpdateHandlers(ref this.TogglePublicPrivateCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.TogglePublicPrivateCompletedHandlers, value, false); }
        }
        
        public event getReviewBarCompletedEventHandler getReviewBarCompleted {
            add { UpdateHandlers(ref this.getReviewBarCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.getReviewBarCompletedHandlers, value, false); }
        }
        
        public event GetCurrentUserCompletedEventHandler GetCurrentUserCompleted {
            add { UpdateHandlers(ref this.GetCurrentUserCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetCurrentUserCompletedHandlers, value, false); }
        }
        
        public event getUserIDbyUsernameCompletedEventHandler getUserIDbyUsernameCompleted {
            add { UpdateHandlers(ref this.getUserIDbyUsernameCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.getUserIDbyUsernameCompletedHandlers, value, false); }
        }
        
        public event getSitesCountInfoCompletedEventHandler getSitesCountInfoCompleted {
            add { UpdateHandlers(ref this.getSitesCountInfoCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.getSitesCountInfoCompletedHandlers, value, false); }
        }
        
        public event GetNewDocumentTypesWOmissionsCompletedEventHandler GetNewDocumentTypesWOmissionsCompleted {
            add { UpdateHandlers(ref this.GetNewDocumentTypesWOmissionsCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetNewDocumentTypesWOmissionsCompletedHandlers, value, false); }
        }
        
        public event GetObjectInfoCompletedEventHandler GetObjectInfoCompleted {
            add { UpdateHandlers(ref this.GetObjectInfoCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetObjectInfoCompletedHandlers, value, false); }
        }
        
        public event SearchForPatientCompletedEventHandler SearchForPatientCompleted {
            add { UpdateHandlers(ref this.SearchForPatientCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.SearchForPatientCompletedHandlers, value, false); }
        }
        
        public event GetReviewSessionSettingsCompletedEventHandler GetReviewSessionSettingsCompleted {
            add { UpdateHandlers(ref this.GetReviewSessionSettingsCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.GetReviewSessionSettingsCompletedHandlers, value, false); }
        }
        
        public event SetReviewSessionSettingsCompletedEventHandler SetReviewSessionSettingsCompleted {
            add { UpdateHandlers(ref this.SetReviewSessionSettingsCompletedHandlers, value, true); }
            remove { UpdateHandlers(ref this.SetReviewSessionSettingsCompletedHandlers, value, false); }
        }
        
        /// <summary>
        /// T is constrained only to class, so each cast to Delegate has to pass through object. A
        /// null field or value casts without error, and Combine and Remove both accept null
        /// operands.
        /// </summary>
        private static void UpdateHandlers<T>(ref T handlers, T value, bool add) where T : class {
            // Reads the field once as the starting guess. The loop below only writes its result if
            // the field still holds this same instance.
            T current = handlers;
            T previous;
            // Each pass rebuilds the delegate list from the latest value seen. A failed swap
            // therefore never discards a change made by another thread.
            do {
                previous = current;
                // Combine with a null list returns value itself, so the first subscriber becomes
                // the whole list. Remove of the last remaining handler returns null, which puts
                // the field back to null. For example, with A+B stored, removing B leaves A, and
                // then removing A leaves null.
                System.Delegate updated = add
                    ? System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value)
                    : System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange stores updated only if the field still equals previous, and
                // either way it returns the value it found. Suppose thread 1 reads A, then thread
                // 2 swaps in A+C before thread 1 writes. Thread 1 then gets back A+C, which
                // differs from A, so it loops and builds its own change on top of A+C.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, (T)(object)updated, previous);
            } while (!object.ReferenceEquals(current, previous));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://secondopinion.net/UnQuarantineObj", RequestNamespace="http://secondopinion.net/", ResponseNamespace="http://secondopinion.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UnQuarantineObj(deleteObjSubmitRequest request) {
            // Invoke blocks until the service responds. It sends request as the single wrapped
            // argument under the SOAP action named in the attribute above. A SOAP fault from the
            // server is raised as an exception here rather than returned.
            object[] results = this.Invoke("UnQuarantineObj", new object[] {
                        request});
            // The response array holds one element, the service's boolean result, which is unboxed
            // here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UnQuarantineObjAsync(deleteObjSubmitRequest request) {
            // Passes a null userState. Two calls that are outstanding at the same moment need
            // distinct userState objects, because the protocol rejects a second pending call with
            // the same state.
            this.UnQuarantineObjAsync(request, null);
        }
        
        /// <remarks/>
        public void UnQuarantineObjAsync(deleteObjSubmitRequest request, object userState) {
            // The callback delegate is created on first use and cached in the field. Later calls
            // reuse the same instance instead of allocating a new one each time.
            if ((this.UnQuarantineObjOperationCompleted == null)) {
                this.UnQuarantineObjOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnQuarantineObjOperationCompleted);
            }
            // InvokeAsync returns at once. When the response arrives, the cached callback is
            // posted back through the asynchronous operation captured on the calling thread, so
            // handlers run in that thread's synchronization context.
            this.InvokeAsync("UnQuarantineObj", new object[] {
                        request}, this.UnQuarantineObjOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion arguments for one UnQuarantineObj call and forwards
        /// them to subscribers of UnQuarantineObjCompleted.
        /// </summary>
        private void OnUnQuarantineObjOperationCompleted(object arg) {
            // With no subscriber on UnQuarantineObjCompleted the result is dropped, including any Error from the call.
            if ((this.UnQuarantineObjCompleted != null)) {
                // The callback argument is always the InvokeCompletedEventArgs produced by
                // InvokeAsync. The cast exposes the results, the error, the cancellation flag and
                // the user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, the Error, the Cancelled flag and the caller's
                // userState are passed on unchanged. A handler can use the userState to tell which
                // UnQuarantineObjAsync call has completed.
                this.UnQuarantineObjCompleted(this, new UnQuarantineObjCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
