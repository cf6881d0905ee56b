namespace Uploadmanager.ValbeFen {
    public partial class utility : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event updatePatientCompletedEventHandler updatePatientCompleted {
            // Each event keeps its handlers in its own private field. Two events sharing one field
            // would fire each other's subscribers.
            add {
                // Delegate.Combine returns the base Delegate type, so the cast back to the handler
                // type is needed before storing it. Combining with a null value returns the
                // existing list unchanged, so subscribing null adds nothing.
                this.dg = ((updatePatientCompletedEventHandler)(System.Delegate.Combine(this.dg, value)));
            }
            remove {
                // Delegate.Remove takes out only the last matching occurrence, so a handler added
                // twice must be removed twice. Removing a handler that was never added leaves the
                // field as it was. When the last handler goes, the field becomes null, so any code
                // raising this event must check for null first.
                this.dg = ((updatePatientCompletedEventHandler)(System.Delegate.Remove(this.dg, value)));
            }
        }
        
        /// <remarks/>
        public event XSLTransformCompletedEventHandler XSLTransformCompleted {
            add {
                // Adding the same handler twice means it runs twice for a single completed
                // transform.
                this.dh = ((XSLTransformCompletedEventHandler)(System.Delegate.Combine(this.dh, value)));
            }
            remove {
                // After the last removal this field is null again, just as it was before any
                // subscription.
                this.dh = ((XSLTransformCompletedEventHandler)(System.Delegate.Remove(this.dh, value)));
            }
        }
        
        /// <remarks/>
        public event createOEMRReferralCompletedEventHandler createOEMRReferralCompleted {
            add {
                // The cast must name this event's own handler type, because Combine fails when the
                // two delegates differ in type.
                this.dj = ((createOEMRReferralCompletedEventHandler)(System.Delegate.Combine(this.dj, value)));
            }
            remove {
                this.dj = ((createOEMRReferralCompletedEventHandler)(System.Delegate.Remove(this.dj, value)));
            }
        }
        
        /// <remarks/>
        public event accountRecoveryCompletedEventHandler accountRecoveryCompleted {
            add {
                // Subscribers are invoked in the order they were added.
                this.dk = ((accountRecoveryCompletedEventHandler)(System.Delegate.Combine(this.dk, value)));
            }
            remove {
                this.dk = ((accountRecoveryCompletedEventHandler)(System.Delegate.Remove(this.dk, value)));
            }
        }
        
        /// <remarks/>
        public event matchPatientCompletedEventHandler matchPatientCompleted {
            add {
                // Each added handler stays referenced by this proxy until it is removed, which
                // keeps its target object alive as long as the proxy is.
                this.dl = ((matchPatientCompletedEventHandler)(System.Delegate.Combine(this.dl, value)));
            }
            remove {
                // A removed handler no longer receives match results.
                this.dl = ((matchPatientCompletedEventHandler)(System.Delegate.Remove(this.dl, value)));
            }
        }
        
        /// <remarks/>
        public event loginUserCompletedEventHandler loginUserCompleted {
            add {
                // The combined list is a new delegate; the old list held by any caller that copied
                // it stays unchanged.
                this.dm = ((loginUserCompletedEventHandler)(System.Delegate.Combine(this.dm, value)));
            }
            remove {
                this.dm = ((loginUserCompletedEventHandler)(System.Delegate.Remove(this.dm, value)));
            }
        }
        
        /// <remarks/>
        public event setTokenCompletedEventHandler setTokenCompleted {
            add {
                // Handlers for this event receive only setToken completions, not those of other
                // requests.
                this.dn = ((setTokenCompletedEventHandler)(System.Delegate.Combine(this.dn, value)));
            }
            remove {
                this.dn = ((setTokenCompletedEventHandler)(System.Delegate.Remove(this.dn, value)));
            }
        }
        
        /// <remarks/>
        public event getTokenOwnerCompletedEventHandler getTokenOwnerCompleted {
            add {
                // Combine builds a new invocation list, so a raiser that copied the old field
                // value will not call a handler added after the copy.
                this.dp = ((getTokenOwnerCompletedEventHandler)(System.Delegate.Combine(this.dp, value)));
            }
            remove {
                this.dp = ((getTokenOwnerCompletedEventHandler)(System.Delegate.Remove(this.dp, value)));
            }
        }
        
        /// <remarks/>
        public event AddVitalsCompletedEventHandler AddVitalsCompleted {
            add {
                // Vitals upload and vitals lookup keep separate handler lists, so a subscriber to
                // one is not called for the other.
                this.dq = ((AddVitalsCompletedEventHandler)(System.Delegate.Combine(this.dq, value)));
            }
            remove {
                this.dq = ((AddVitalsCompletedEventHandler)(System.Delegate.Remove(this.dq, value)));
            }
        }
        
        /// <remarks/>
        public event getPatientVitalsCompletedEventHandler getPatientVitalsCompleted {
            add {
                this.dr = ((getPatientVitalsCompletedEventHandler)(System.Delegate.Combine(this.dr, value)));
            }
            remove {
                this.dr = ((getPatientVitalsCompletedEventHandler)(System.Delegate.Remove(this.dr, value)));
            }
        }
        
        /// <remarks/>
        public event signalRforToggleConsultationCompleteExposedCompletedEventHandler signalRforToggleConsultationCompleteExposedCompleted {
            add {
                // The long event name is used as it stands; callers must subscribe with exactly
                // this handler type.
                this.ds = ((signalRforToggleConsultationCompleteExposedCompletedEventHandler)(System.Delegate.Combine(this.ds, value)));
            }
            remove {
                this.ds = ((signalRforToggleConsultationCompleteExposedCompletedEventHandler)(System.Delegate.Remove(this.ds, value)));
            }
        }

        /// <remarks/>
        public event cornerStoneAuditCompletedEventHandler cornerStoneAuditCompleted {
            add {
                // Each assignment replaces the whole field with a newly combined list.
                this.du = ((cornerStoneAuditCompletedEventHandler)(System.Delegate.Combine(this.du, value)));
            }
            remove {
                this.du = ((cornerStoneAuditCompletedEventHandler)(System.Delegate.Remove(this.du, value)));
            }
        }

        /// <remarks/>
        public event sendNotificationsCompletedEventHandler sendNotificationsCompleted {
            add {
                // Handlers added here are called only when the notification request completes.
                this.dv = ((sendNotificationsCompletedEventHandler)(System.Delegate.Combine(this.dv, value)));
            }
            remove {
                this.dv = ((sendNotificationsCompletedEventHandler)(System.Delegate.Remove(this.dv, value)));
            }
        }

        /// <remarks/>
        public event UnassignCUFromReferralCompletedEventHandler UnassignCUFromReferralCompleted {
            add {
                // The CU and public unassign events are separate; a handler for one is not called
                // for the other.
                this.dw = ((UnassignCUFromReferralCompletedEventHandler)(System.Delegate.Combine(this.dw, value)));
            }
            remove {
                this.dw = ((UnassignCUFromReferralCompletedEventHandler)(System.Delegate.Remove(this.dw, value)));
            }
        }

        /// <remarks/>
        public event UnassignPublicFromReferralCompletedEventHandler UnassignPublicFromReferralCompleted {
            add {
                this.dx = ((UnassignPublicFromReferralCompletedEventHandler)(System.Delegate.Combine(this.dx, value)));
            }
            remove {
                this.dx = ((UnassignPublicFromReferralCompletedEventHandler)(System.Delegate.Remove(this.dx, value)));
            }
        }

        /// <remarks/>
        public event UnMarkReferralReadyCompletedEventHandler UnMarkReferralReadyCompleted {
            add {
                // The unmark and toggle ready events each hold their own handler list.
                this.dy = ((UnMarkReferralReadyCompletedEventHandler)(System.Delegate.Combine(this.dy, value)));
            }
            remove {
                this.dy = ((UnMarkReferralReadyCompletedEventHandler)(System.Delegate.Remove(this.dy, value)));
            }
        }

        /// <remarks/>
        public event ToggleReferralReadyCompletedEventHandler ToggleReferralReadyCompleted {
            add {
                this.dz = ((ToggleReferralReadyCompletedEventHandler)(System.Delegate.Combine(this.dz, value)));
            }
            remove {
                this.dz = ((ToggleReferralReadyCompletedEventHandler)(System.Delegate.Remove(this.dz, value)));
            }
        }

        /// <remarks/>
        public event ForceReferralCompleteCompletedEventHandler ForceReferralCompleteCompleted {
            add {
                // The force and toggle complete events are separate, and each fires only for its
                // own request.
                this.ea = ((ForceReferralCompleteCompletedEventHandler)(System.Delegate.Combine(this.ea, value)));
            }
            remove {
                this.ea = ((ForceReferralCompleteCompletedEventHandler)(System.Delegate.Remove(this.ea, value)));
            }
        }

        /// <remarks/>
        public event ToggleReferralCompleteCompletedEventHandler ToggleReferralCompleteCompleted {
            add {
                this.eb = ((ToggleReferralCompleteCompletedEventHandler)(System.Delegate.Combine(this.eb, value)));
            }
            remove {
                this.eb = ((ToggleReferralCompleteCompletedEventHandler)(System.Delegate.Remove(this.eb, value)));
            }
        }
        
        /// <remarks/>
        public event ToggleConsultationCompleteCompletedEventHandler ToggleConsultationCompleteCompleted {
            add {
                // Consultation completion has its own list, apart from the similarly named exposed
                // event.
                this.ec = ((ToggleConsultationCompleteCompletedEventHandler)(System.Delegate.Combine(this.ec, value)));
            }
            remove {
                this.ec = ((ToggleConsultationCompleteCompletedEventHandler)(System.Delegate.Remove(this.ec, value)));
            }
        }
        
        /// <remarks/>
        public event ToggleShareActiveCompletedEventHandler ToggleShareActiveCompleted {
            add {
                // Handlers added here receive only share toggle completions.
                this.ed = ((ToggleShareActiveCompletedEventHandler)(System.Delegate.Combine(this.ed, value)));
            }
            remove {
                this.ed = ((ToggleShareActiveCompletedEventHandler)(System.Delegate.Remove(this.ed, value)));
            }
        }
        
        /// <remarks/>
        public event testingCompletedEventHandler testingCompleted {
            add {
                this.ee = ((testingCompletedEventHandler)(System.Delegate.Combine(this.ee, value)));
            }
            remove {
                this.ee = ((testingCompletedEventHandler)(System.Delegate.Remove(this.ee, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteShareCompletedEventHandler DeleteShareCompleted {
            add {
                // Deleting any share and deleting one's own share are reported through separate
                // events.
                this.ef = ((DeleteShareCompletedEventHandler)(System.Delegate.Combine(this.ef, value)));
            }
            remove {
                this.ef = ((DeleteShareCompletedEventHandler)(System.Delegate.Remove(this.ef, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteMyShareCompletedEventHandler DeleteMyShareCompleted {
            add {
                this.eg = ((DeleteMyShareCompletedEventHandler)(System.Delegate.Combine(this.eg, value)));
            }
            remove {
                this.eg = ((DeleteMyShareCompletedEventHandler)(System.Delegate.Remove(this.eg, value)));
            }
        }
        
        /// <remarks/>
        public event deleteObjCompletedEventHandler deleteObjCompleted {
            add {
                // This list is only for deleteObj completions and is independent of the share
                // deletions.
                this.eh = ((deleteObjCompletedEventHandler)(System.Delegate.Combine(this.eh, value)));
            }
            remove {
                this.eh = ((deleteObjCompletedEventHandler)(System.Delegate.Remove(this.eh, value)));
            }
        }

        /// <remarks/>
        public event resetSessionCompletedEventHandler resetSessionCompleted {
            add {
                // Removal mirrors the add: the same handler instance must be passed to
                // unsubscribe.
                this.ei = ((resetSessionCompletedEventHandler)(System.Delegate.Combine(this.ei, value)));
            }
            remove {
                this.ei = ((resetSessionCompletedEventHandler)(System.Delegate.Remove(this.ei, value)));
            }
        }

        /// <remarks/>
        public event isVitalDeviceInUseCompletedEventHandler isVitalDeviceInUseCompleted {
            add {
                // The device check result arrives only through handlers added here.
                this.ej = ((isVitalDeviceInUseCompletedEventHandler)(System.Delegate.Combine(this.ej, value)));
            }
            remove {
                this.ej = ((isVitalDeviceInUseCompletedEventHandler)(System.Delegate.Remove(this.ej, value)));
            }
        }
        
        /// <remarks/>
        public event GetLanguagesCompletedEventHandler GetLanguagesCompleted {
            add {
                // The language and religion lookups each notify only their own subscribers.
                this.ek = ((GetLanguagesCompletedEventHandler)(System.Delegate.Combine(this.ek, value)));
            }
            remove {
                this.ek = ((GetLanguagesCompletedEventHandler)(System.Delegate.Remove(this.ek, value)));
            }
        }
        
        /// <remarks/>
        public event GetReligionsCompletedEventHandler GetReligionsCompleted {
            add {
                this.el = ((GetReligionsCompletedEventHandler)(System.Delegate.Combine(this.el, value)));
            }
            remove {
                this.el = ((GetReligionsCompletedEventHandler)(System.Delegate.Remove(this.el, value)));
            }
        }
    }
}
