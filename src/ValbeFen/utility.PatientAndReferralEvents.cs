/*
 * Gives a SOAP client class, derived from SoapHttpClientProtocol, one completion event for each
 * listed service operation, each with hand-written add and remove accessors. Each event keeps its
 * subscribers in a delegate field of its own handler type. Because delegates are immutable, the
 * accessors replace that field with a new list built by Delegate.Combine or Delegate.Remove rather
 * than changing it in place. No member here raises any event: the accessors only keep the
 * subscriber lists that are run when the field is invoked, and a null field means the event has no
 * subscribers.
 */
namespace Uploadmanager.ValbeFen {
    public partial class utility : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event updatePatientCompletedEventHandler updatePatientCompleted {
            // Subscribing with += comes here; Combine puts value after any handlers already
            // present, so invoking the field runs handlers in the order they subscribed.
            add {
                // When the field is still null, Combine returns value itself, so the first
                // subscriber becomes the whole list. The cast is needed because Combine returns
                // the base Delegate type; it cannot fail, since both operands have the event's own
                // handler type.
                this.updatePatientCompletedHandlers = ((updatePatientCompletedEventHandler)(System.Delegate.Combine(this.updatePatientCompletedHandlers, value)));
            }
            // Unsubscribing with -= comes here.
            remove {
                // Remove drops the last occurrence of value. If value was never added, the field
                // comes back unchanged, and removing the only handler sets the field to null.
                this.updatePatientCompletedHandlers = ((updatePatientCompletedEventHandler)(System.Delegate.Remove(this.updatePatientCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event XSLTransformCompletedEventHandler XSLTransformCompleted {
            // Example: subscribing A and then B gives the list [A, B]. Subscribing A again gives
            // [A, B, A], so A would then run twice per invocation.
            add {
                this.XSLTransformCompletedHandlers = ((XSLTransformCompletedEventHandler)(System.Delegate.Combine(this.XSLTransformCompletedHandlers, value)));
            }
            remove {
                // Continuing that example, removing A from [A, B, A] drops only the final A and
                // leaves [A, B]. A second -= is needed to drop the first A.
                this.XSLTransformCompletedHandlers = ((XSLTransformCompletedEventHandler)(System.Delegate.Remove(this.XSLTransformCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event createOEMRReferralCompletedEventHandler createOEMRReferralCompleted {
            // A null value is ignored by Combine, so subscribing null leaves the list as it was.
            add {
                this.createOEMRReferralCompletedHandlers = ((createOEMRReferralCompletedEventHandler)(System.Delegate.Combine(this.createOEMRReferralCompletedHandlers, value)));
            }
            remove {
                // Removing null likewise returns the field unchanged instead of throwing.
                this.createOEMRReferralCompletedHandlers = ((createOEMRReferralCompletedEventHandler)(System.Delegate.Remove(this.createOEMRReferralCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event accountRecoveryCompletedEventHandler accountRecoveryCompleted {
            add {
                // The assignment swaps in a new delegate instance. A copy of the field taken
                // earlier still holds the old list, so a handler added now is not run by that
                // copy.
                this.accountRecoveryCompletedHandlers = ((accountRecoveryCompletedEventHandler)(System.Delegate.Combine(this.accountRecoveryCompletedHandlers, value)));
            }
            remove {
                // A handler matches for removal only when it has the same method and the same
                // target object. A handler bound to another instance of the same class is not
                // removed.
                this.accountRecoveryCompletedHandlers = ((accountRecoveryCompletedEventHandler)(System.Delegate.Remove(this.accountRecoveryCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event matchPatientCompletedEventHandler matchPatientCompleted {
            // Handlers are kept by reference, so a subscribed instance method keeps its target
            // object reachable for as long as this client holds the list.
            add {
                this.matchPatientCompletedHandlers = ((matchPatientCompletedEventHandler)(System.Delegate.Combine(this.matchPatientCompletedHandlers, value)));
            }
            remove {
                // If value is itself a list of several handlers, Remove takes out that whole
                // sequence only where it appears in the same order. Otherwise the field is
                // unchanged.
                this.matchPatientCompletedHandlers = ((matchPatientCompletedEventHandler)(System.Delegate.Remove(this.matchPatientCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event loginUserCompletedEventHandler loginUserCompleted {
            add {
                // Like every accessor here, this rebuilds the matching field in place of mutating
                // the list.
                this.loginUserCompletedHandlers = ((loginUserCompletedEventHandler)(System.Delegate.Combine(this.loginUserCompletedHandlers, value)));
            }
            remove {
                // When loginUserCompletedHandlers is null, Remove returns null, so unsubscribing
                // with no subscribers keeps the event empty.
                this.loginUserCompletedHandlers = ((loginUserCompletedEventHandler)(System.Delegate.Remove(this.loginUserCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event setTokenCompletedEventHandler setTokenCompleted {
            // Each event has its own field, so subscribing to setTokenCompleted never adds a
            // handler to any other completion event.
            add {
                this.setTokenCompletedHandlers = ((setTokenCompletedEventHandler)(System.Delegate.Combine(this.setTokenCompletedHandlers, value)));
            }
            remove {
                // Unsubscribing from setTokenCompleted has no effect on handlers stored for other
                // events, even when the same method was added to several of them.
                this.setTokenCompletedHandlers = ((setTokenCompletedEventHandler)(System.Delegate.Remove(this.setTokenCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event getTokenOwnerCompletedEventHandler getTokenOwnerCompleted {
            add {
                // Combine keeps duplicates, so adding a handler to getTokenOwnerCompleted twice
                // makes it run twice.
                this.getTokenOwnerCompletedHandlers = ((getTokenOwnerCompletedEventHandler)(System.Delegate.Combine(this.getTokenOwnerCompletedHandlers, value)));
            }
            remove {
                this.getTokenOwnerCompletedHandlers = ((getTokenOwnerCompletedEventHandler)(System.Delegate.Remove(this.getTokenOwnerCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event AddVitalsCompletedEventHandler AddVitalsCompleted {
            add {
                // The list grows by one entry for each single-handler subscription. For example,
                // three += calls give three entries whether or not the handlers differ.
                this.AddVitalsCompletedHandlers = ((AddVitalsCompletedEventHandler)(System.Delegate.Combine(this.AddVitalsCompletedHandlers, value)));
            }
            remove {
                // Removing a handler that appears twice in AddVitalsCompletedHandlers leaves one
                // copy in the list.
                this.AddVitalsCompletedHandlers = ((AddVitalsCompletedEventHandler)(System.Delegate.Remove(this.AddVitalsCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event getPatientVitalsCompletedEventHandler getPatientVitalsCompleted {
            add {
                // For example, with [P] already present, subscribing Q gives [P, Q], and
                // getPatientVitalsCompleted handlers then run P before Q.
                this.getPatientVitalsCompletedHandlers = ((getPatientVitalsCompletedEventHandler)(System.Delegate.Combine(this.getPatientVitalsCompletedHandlers, value)));
            }
            remove {
                // For example, from [P, Q], removing P leaves [Q], and removing Q after that makes
                // the field null.
                this.getPatientVitalsCompletedHandlers = ((getPatientVitalsCompletedEventHandler)(System.Delegate.Remove(this.getPatientVitalsCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event signalRforToggleConsultationCompleteExposedCompletedEventHandler signalRforToggleConsultationCompleteExposedCompleted {
            add {
                // The field name and event name pair up the same way for every event here: the
                // event name followed by Handlers.
                this.signalRforToggleConsultationCompleteExposedCompletedHandlers = ((signalRforToggleConsultationCompleteExposedCompletedEventHandler)(System.Delegate.Combine(this.signalRforToggleConsultationCompleteExposedCompletedHandlers, value)));
            }
            remove {
                // As elsewhere in this class, removal rebuilds the list, so a copy of the field
                // read before this line keeps the handler.
                this.signalRforToggleConsultationCompleteExposedCompletedHandlers = ((signalRforToggleConsultationCompleteExposedCompletedEventHandler)(System.Delegate.Remove(this.signalRforToggleConsultationCompleteExposedCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event cornerStoneAuditCompletedEventHandler cornerStoneAuditCompleted {
            add {
                // A handler of another delegate type cannot reach this line, because value is
                // typed as cornerStoneAuditCompletedEventHandler at compile time.
                this.cornerStoneAuditCompletedHandlers = ((cornerStoneAuditCompletedEventHandler)(System.Delegate.Combine(this.cornerStoneAuditCompletedHandlers, value)));
            }
            remove {
                // Because each event has its own field, removing a handler from
                // cornerStoneAuditCompleted never touches the list for any other event.
                this.cornerStoneAuditCompletedHandlers = ((cornerStoneAuditCompletedEventHandler)(System.Delegate.Remove(this.cornerStoneAuditCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event sendNotificationsCompletedEventHandler sendNotificationsCompleted {
            add {
                // The first += on a null field stores value directly, and later ones append after
                // it.
                this.sendNotificationsCompletedHandlers = ((sendNotificationsCompletedEventHandler)(System.Delegate.Combine(this.sendNotificationsCompletedHandlers, value)));
            }
            remove {
                // Removing the last subscriber returns the field to null, the same state as before
                // anything subscribed.
                this.sendNotificationsCompletedHandlers = ((sendNotificationsCompletedEventHandler)(System.Delegate.Remove(this.sendNotificationsCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event UnassignCUFromReferralCompletedEventHandler UnassignCUFromReferralCompleted {
            add {
                // Subscription order is kept, so handlers added to UnassignCUFromReferralCompleted
                // first also run first.
                this.UnassignCUFromReferralCompletedHandlers = ((UnassignCUFromReferralCompletedEventHandler)(System.Delegate.Combine(this.UnassignCUFromReferralCompletedHandlers, value)));
            }
            remove {
                this.UnassignCUFromReferralCompletedHandlers = ((UnassignCUFromReferralCompletedEventHandler)(System.Delegate.Remove(this.UnassignCUFromReferralCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event UnassignPublicFromReferralCompletedEventHandler UnassignPublicFromReferralCompleted {
            add {
                // For example, subscribing X twice gives [X, X].
                this.UnassignPublicFromReferralCompletedHandlers = ((UnassignPublicFromReferralCompletedEventHandler)(System.Delegate.Combine(this.UnassignPublicFromReferralCompletedHandlers, value)));
            }
            remove {
                // For example, one -= of X on [X, X] leaves [X].
                this.UnassignPublicFromReferralCompletedHandlers = ((UnassignPublicFromReferralCompletedEventHandler)(System.Delegate.Remove(this.UnassignPublicFromReferralCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event UnMarkReferralReadyCompletedEventHandler UnMarkReferralReadyCompleted {
            add {
                // Combine with a null value returns the current list as is.
                this.UnMarkReferralReadyCompletedHandlers = ((UnMarkReferralReadyCompletedEventHandler)(System.Delegate.Combine(this.UnMarkReferralReadyCompletedHandlers, value)));
            }
            remove {
                // Unsubscribing a handler that is not present leaves
                // UnMarkReferralReadyCompletedHandlers unchanged.
                this.UnMarkReferralReadyCompletedHandlers = ((UnMarkReferralReadyCompletedEventHandler)(System.Delegate.Remove(this.UnMarkReferralReadyCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event ToggleReferralReadyCompletedEventHandler ToggleReferralReadyCompleted {
            add {
                // For example, the list [A] plus B gives [A, B], with A running first.
                this.ToggleReferralReadyCompletedHandlers = ((ToggleReferralReadyCompletedEventHandler)(System.Delegate.Combine(this.ToggleReferralReadyCompletedHandlers, value)));
            }
            remove {
                // For example, the list [A, B] minus A gives [B].
                this.ToggleReferralReadyCompletedHandlers = ((ToggleReferralReadyCompletedEventHandler)(System.Delegate.Remove(this.ToggleReferralReadyCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event ForceReferralCompleteCompletedEventHandler ForceReferralCompleteCompleted {
            add {
                // The result of Combine is cast back to ForceReferralCompleteCompletedEventHandler
                // so it can be stored in the typed field.
                this.ForceReferralCompleteCompletedHandlers = ((ForceReferralCompleteCompletedEventHandler)(System.Delegate.Combine(this.ForceReferralCompleteCompletedHandlers, value)));
            }
            remove {
                // A handler that was never subscribed leaves the list unchanged, with no
                // exception.
                this.ForceReferralCompleteCompletedHandlers = ((ForceReferralCompleteCompletedEventHandler)(System.Delegate.Remove(this.ForceReferralCompleteCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event ToggleReferralCompleteCompletedEventHandler ToggleReferralCompleteCompleted {
            add {
                // Duplicates are kept, so the same handler subscribed twice runs twice.
                this.ToggleReferralCompleteCompletedHandlers = ((ToggleReferralCompleteCompletedEventHandler)(System.Delegate.Combine(this.ToggleReferralCompleteCompletedHandlers, value)));
            }
            remove {
                // Only the last matching entry is removed on each call.
                this.ToggleReferralCompleteCompletedHandlers = ((ToggleReferralCompleteCompletedEventHandler)(System.Delegate.Remove(this.ToggleReferralCompleteCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event ToggleConsultationCompleteCompletedEventHandler ToggleConsultationCompleteCompleted {
            add {
                // For example, on an empty field, subscribing H makes the field H itself rather
                // than a list that wraps it.
                this.ToggleConsultationCompleteCompletedHandlers = ((ToggleConsultationCompleteCompletedEventHandler)(System.Delegate.Combine(this.ToggleConsultationCompleteCompletedHandlers, value)));
            }
            remove {
                // For example, removing H from a field holding only H sets the field back to null.
                this.ToggleConsultationCompleteCompletedHandlers = ((ToggleConsultationCompleteCompletedEventHandler)(System.Delegate.Remove(this.ToggleConsultationCompleteCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event ToggleShareActiveCompletedEventHandler ToggleShareActiveCompleted {
            add {
                // Subscribers to ToggleShareActiveCompleted are kept apart from those of every
                // other event here.
                this.ToggleShareActiveCompletedHandlers = ((ToggleShareActiveCompletedEventHandler)(System.Delegate.Combine(this.ToggleShareActiveCompletedHandlers, value)));
            }
            remove {
                this.ToggleShareActiveCompletedHandlers = ((ToggleShareActiveCompletedEventHandler)(System.Delegate.Remove(this.ToggleShareActiveCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event testingCompletedEventHandler testingCompleted {
            add {
                // The same Combine pattern is used for testingCompleted as for the other events.
                this.testingCompletedHandlers = ((testingCompletedEventHandler)(System.Delegate.Combine(this.testingCompletedHandlers, value)));
            }
            remove {
                this.testingCompletedHandlers = ((testingCompletedEventHandler)(System.Delegate.Remove(this.testingCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteShareCompletedEventHandler DeleteShareCompleted {
            add {
                // New handlers go at the end of DeleteShareCompletedHandlers.
                this.DeleteShareCompletedHandlers = ((DeleteShareCompletedEventHandler)(System.Delegate.Combine(this.DeleteShareCompletedHandlers, value)));
            }
            remove {
                this.DeleteShareCompletedHandlers = ((DeleteShareCompletedEventHandler)(System.Delegate.Remove(this.DeleteShareCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteMyShareCompletedEventHandler DeleteMyShareCompleted {
            add {
                // DeleteMyShareCompleted keeps its own list, separate from the list for
                // DeleteShareCompleted.
                this.DeleteMyShareCompletedHandlers = ((DeleteMyShareCompletedEventHandler)(System.Delegate.Combine(this.DeleteMyShareCompletedHandlers, value)));
            }
            remove {
                // Removing a handler from DeleteMyShareCompleted leaves DeleteShareCompleted
                // subscribers unchanged.
                this.DeleteMyShareCompletedHandlers = ((DeleteMyShareCompletedEventHandler)(System.Delegate.Remove(this.DeleteMyShareCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event deleteObjCompletedEventHandler deleteObjCompleted {
            add {
                // Subscribing builds a new list and then assigns it to deleteObjCompletedHandlers.
                this.deleteObjCompletedHandlers = ((deleteObjCompletedEventHandler)(System.Delegate.Combine(this.deleteObjCompletedHandlers, value)));
            }
            remove {
                this.deleteObjCompletedHandlers = ((deleteObjCompletedEventHandler)(System.Delegate.Remove(this.deleteObjCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event resetSessionCompletedEventHandler resetSessionCompleted {
            add {
                // Each += on resetSessionCompleted adds exactly one entry for a single handler.
                this.resetSessionCompletedHandlers = ((resetSessionCompletedEventHandler)(System.Delegate.Combine(this.resetSessionCompletedHandlers, value)));
            }
            remove {
                this.resetSessionCompletedHandlers = ((resetSessionCompletedEventHandler)(System.Delegate.Remove(this.resetSessionCompletedHandlers, value)));
            }
        }

        /// <remarks/>
        public event isVitalDeviceInUseCompletedEventHandler isVitalDeviceInUseCompleted {
            add {
                // The handler list for isVitalDeviceInUseCompleted grows in the order the handlers
                // subscribe.
                this.isVitalDeviceInUseCompletedHandlers = ((isVitalDeviceInUseCompletedEventHandler)(System.Delegate.Combine(this.isVitalDeviceInUseCompletedHandlers, value)));
            }
            remove {
                this.isVitalDeviceInUseCompletedHandlers = ((isVitalDeviceInUseCompletedEventHandler)(System.Delegate.Remove(this.isVitalDeviceInUseCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event GetLanguagesCompletedEventHandler GetLanguagesCompleted {
            add {
                // GetLanguagesCompleted subscribers are kept in their own field and run in the
                // order they were added.
                this.GetLanguagesCompletedHandlers = ((GetLanguagesCompletedEventHandler)(System.Delegate.Combine(this.GetLanguagesCompletedHandlers, value)));
            }
            remove {
                this.GetLanguagesCompletedHandlers = ((GetLanguagesCompletedEventHandler)(System.Delegate.Remove(this.GetLanguagesCompletedHandlers, value)));
            }
        }
        
        /// <remarks/>
        public event GetReligionsCompletedEventHandler GetReligionsCompleted {
            add {
                // GetReligionsCompleted follows the same add rule: the new handler goes at the end
                // of the list.
                this.GetReligionsCompletedHandlers = ((GetReligionsCompletedEventHandler)(System.Delegate.Combine(this.GetReligionsCompletedHandlers, value)));
            }
            remove {
                // Removing the only GetReligionsCompleted subscriber sets the field to null,
                // leaving the event with no subscribers.
                this.GetReligionsCompletedHandlers = ((GetReligionsCompletedEventHandler)(System.Delegate.Remove(this.GetReligionsCompletedHandlers, value)));
            }
        }
    }
}
