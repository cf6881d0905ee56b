#pragma warning disable 1591

namespace Uploadmanager.ValbeFen {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class utility : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Explicit accessors stand in for the code a field-like event would get, so each
        /// subscription change to schedulerAddAvailabilityCompletedHandlers goes through the loops
        /// below. The field holds the whole subscriber list as one immutable delegate, or null when
        /// there are no subscribers.
        /// </summary>
        public event schedulerAddAvailabilityCompletedEventHandler schedulerAddAvailabilityCompleted {
            // Traced with no subscribers: the field is null, Combine(null, value) returns value
            // itself, CompareExchange stores it and returns null, and null matches previous, so
            // the loop ends after one pass.
            add {
                // This is only a snapshot. Another thread may replace the value of schedulerAddAvailabilityCompletedHandlers between this
                // read and the exchange below, which is why the loop checks before it commits.
                schedulerAddAvailabilityCompletedEventHandler current = schedulerAddAvailabilityCompletedHandlers;
                // previous is declared outside the do block because the while condition after the
                // block must read it, and a variable declared inside the block is out of scope
                // there.
                schedulerAddAvailabilityCompletedEventHandler previous;
                // Traced under contention: thread A reads [h1], then thread B publishes [h1, h2],
                // and A's exchange fails and hands back [h1, h2]. A's next pass combines onto that
                // list and publishes [h1, h2, h3], so both additions survive.
                do {
                    previous = current;
                    // Combine leaves previous untouched and returns a new delegate with value's
                    // handlers appended at the end, so handlers are invoked in the order their
                    // additions succeeded. The cast is needed because Combine returns the base
                    // Delegate type; with both inputs of this type it returns this type or null.
                    schedulerAddAvailabilityCompletedEventHandler updated = (schedulerAddAvailabilityCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange writes updated into schedulerAddAvailabilityCompletedHandlers only if schedulerAddAvailabilityCompletedHandlers still holds previous. In
                    // every case it returns what schedulerAddAvailabilityCompletedHandlers held just before the call. A plain assignment
                    // here could drop a handler that another thread added at the same moment.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerAddAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Remove takes out the last occurrence of value: for a stored list [a, b, a], removing
            // a leaves [a, b], and a second removal leaves [b].
            remove {
                // This read uses no lock or volatile access; if it returns an outdated delegate,
                // the exchange below fails and hands back the current one, so a stale read costs
                // only an extra pass.
                schedulerAddAvailabilityCompletedEventHandler current = schedulerAddAvailabilityCompletedHandlers;
                schedulerAddAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    // If value is itself a combined delegate, Remove drops it only where its whole
                    // invocation list appears as an unbroken run in previous: (a + b) comes out of
                    // [a, b, c], but (a + c) leaves that list as it was.
                    schedulerAddAvailabilityCompletedEventHandler updated = (schedulerAddAvailabilityCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // The loop condition casts current to object so that != compares references.
                    // The delegate type's own != compares invocation lists, so a different
                    // instance holding the same handlers would end the loop even though this
                    // exchange wrote nothing, and the removal would be lost.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerAddAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This follows the same retry pattern as the other events, on schedulerCUAvailabalSitesCompletedHandlers. A handler added twice is
        /// invoked twice, and it stays subscribed until it has been removed twice.
        /// </summary>
        public event schedulerCUAvailabalSitesCompletedEventHandler schedulerCUAvailabalSitesCompleted {
            // A value that already holds several handlers is appended as a block in its own order:
            // with [a] stored, adding (b + c) stores [a, b, c], and removing (b + c) later takes
            // both out.
            add {
                // Subscribing null is harmless: Combine(previous, null) returns previous, so the
                // exchange writes back the same reference and the list is unchanged.
                schedulerCUAvailabalSitesCompletedEventHandler current = schedulerCUAvailabalSitesCompletedHandlers;
                schedulerCUAvailabalSitesCompletedEventHandler previous;
                // Each retry rebuilds updated from the newly seen list; publishing an updated that
                // was built from an older list would overwrite whatever another thread had just
                // stored.
                do {
                    previous = current;
                    schedulerCUAvailabalSitesCompletedEventHandler updated = (schedulerCUAvailabalSitesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Interlocked.CompareExchange acts as a full memory barrier, so the new
                    // delegate is fully built before any other thread can read it from the field.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabalSitesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Handlers are matched by delegate equality, meaning the same method on the same
            // target, not by instance; a new delegate made from the same method and object removes
            // the one subscribed earlier.
            remove {
                schedulerCUAvailabalSitesCompletedEventHandler current = schedulerCUAvailabalSitesCompletedHandlers;
                schedulerCUAvailabalSitesCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerCUAvailabalSitesCompletedEventHandler updated = (schedulerCUAvailabalSitesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Because the exchange succeeds only when schedulerCUAvailabalSitesCompletedHandlers is unchanged since the read, a
                    // handler added by another thread after that read is not lost by this removal.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabalSitesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove as above, on schedulerCUAsSpecialistCompletedHandlers.
        /// </summary>
        public event schedulerCUAsSpecialistCompletedEventHandler schedulerCUAsSpecialistCompleted {
            // When both the field and value are null, Combine returns null and exchanging null for
            // null succeeds, so subscribing null to an event with no subscribers ends after one
            // pass and leaves the field null.
            add {
                schedulerCUAsSpecialistCompletedEventHandler current = schedulerCUAsSpecialistCompletedHandlers;
                schedulerCUAsSpecialistCompletedEventHandler previous;
                // Each pass sets previous from the latest value seen. The loop ends once one
                // exchange finds the field this accessor uses untouched since that read.
                do {
                    previous = current;
                    // Combine copies the existing invocation list, so one subscription costs time
                    // in proportion to the handlers already stored, and each retried pass pays
                    // that cost again.
                    schedulerCUAsSpecialistCompletedEventHandler updated = (schedulerCUAsSpecialistCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAsSpecialistCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Traced with two removers: threads removing a and b from [a, b, c] race, and one
            // exchange wins and stores, say, [b, c]. The other fails, gets [b, c] back, removes
            // its handler from that list and publishes [c].
            remove {
                schedulerCUAsSpecialistCompletedEventHandler current = schedulerCUAsSpecialistCompletedHandlers;
                schedulerCUAsSpecialistCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast cannot fail: Remove on two delegates of this type returns either
                    // null or a delegate of this type.
                    schedulerCUAsSpecialistCompletedEventHandler updated = (schedulerCUAsSpecialistCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAsSpecialistCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on schedulerCUAvailabalReferralSpecialistsCompletedHandlers. Add and remove may be called from any
        /// thread.
        /// </summary>
        public event schedulerCUAvailabalReferralSpecialistsCompletedEventHandler schedulerCUAvailabalReferralSpecialistsCompleted {
            // Because the field is replaced and never edited, code that already holds an earlier
            // value of schedulerCUAvailabalReferralSpecialistsCompletedHandlers keeps exactly that
            // list; a handler added now is seen only by reads of the field made after the
            // exchange.
            add {
                schedulerCUAvailabalReferralSpecialistsCompletedEventHandler current = schedulerCUAvailabalReferralSpecialistsCompletedHandlers;
                schedulerCUAvailabalReferralSpecialistsCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerCUAvailabalReferralSpecialistsCompletedEventHandler updated = (schedulerCUAvailabalReferralSpecialistsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The field is passed by ref so that the exchange acts on its storage
                    // directly; the same test-and-write could not be done through a local copy or
                    // a property.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabalReferralSpecialistsCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // An add and a remove racing on this field are ordered by their exchanges: if an add
            // of d lands first on [a, b], the removal of a fails once, sees [a, b, d], and
            // publishes [b, d].
            remove {
                schedulerCUAvailabalReferralSpecialistsCompletedEventHandler current = schedulerCUAvailabalReferralSpecialistsCompletedHandlers;
                schedulerCUAvailabalReferralSpecialistsCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerCUAvailabalReferralSpecialistsCompletedEventHandler updated = (schedulerCUAvailabalReferralSpecialistsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabalReferralSpecialistsCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on schedulerCUAvailabalSpecialistsCompletedHandlers.
        /// </summary>
        public event schedulerCUAvailabalSpecialistsCompletedEventHandler schedulerCUAvailabalSpecialistsCompleted {
            // No lock is taken, so a thread held up inside this loop cannot block other
            // subscribers. A pass fails only when the field's reference changed after it was read,
            // and then the loop simply goes round again.
            add {
                schedulerCUAvailabalSpecialistsCompletedEventHandler current = schedulerCUAvailabalSpecialistsCompletedHandlers;
                schedulerCUAvailabalSpecialistsCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerCUAvailabalSpecialistsCompletedEventHandler updated = (schedulerCUAvailabalSpecialistsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabalSpecialistsCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Removing a handler that was never subscribed, such as b from [a], costs one pass:
            // Remove returns [a] itself and the exchange writes that same reference back.
            remove {
                schedulerCUAvailabalSpecialistsCompletedEventHandler current = schedulerCUAvailabalSpecialistsCompletedHandlers;
                schedulerCUAvailabalSpecialistsCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerCUAvailabalSpecialistsCompletedEventHandler updated = (schedulerCUAvailabalSpecialistsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabalSpecialistsCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on schedulerSpecialistsAvailCompletedHandlers.
        /// </summary>
        public event schedulerSpecialistsAvailCompletedEventHandler schedulerSpecialistsAvailCompleted {
            // Additions from different threads are appended in the order their exchanges succeed,
            // not the order the calls began. Starting from no subscribers, if the exchange for h2
            // wins over the one for h1, schedulerSpecialistsAvailCompletedHandlers ends as [h2,
            // h1].
            add {
                schedulerSpecialistsAvailCompletedEventHandler current = schedulerSpecialistsAvailCompletedHandlers;
                schedulerSpecialistsAvailCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerSpecialistsAvailCompletedEventHandler updated = (schedulerSpecialistsAvailCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerSpecialistsAvailCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Two threads removing the same handler from [a] both finish. One exchange stores
            // null; the other fails, gets null back, runs Remove on null, which returns null, and
            // then exchanges null for null.
            remove {
                schedulerSpecialistsAvailCompletedEventHandler current = schedulerSpecialistsAvailCompletedHandlers;
                schedulerSpecialistsAvailCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerSpecialistsAvailCompletedEventHandler updated = (schedulerSpecialistsAvailCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // If this removes the only handler, the value of schedulerSpecialistsAvailCompletedHandlers becomes null, and adding
                    // later starts again from a null list.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerSpecialistsAvailCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on schedulerSUAvailabilityCompletedHandlers.
        /// </summary>
        public event schedulerSUAvailabilityCompletedEventHandler schedulerSUAvailabilityCompleted {
            // Nothing shared is written before the exchange, so a failed pass leaves no trace and
            // a retry starts from a clean state; the only lasting effect of the whole call is the
            // single successful exchange.
            add {
                schedulerSUAvailabilityCompletedEventHandler current = schedulerSUAvailabilityCompletedHandlers;
                schedulerSUAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerSUAvailabilityCompletedEventHandler updated = (schedulerSUAvailabilityCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerSUAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Removal keeps the order of the remaining handlers: taking b out of [a, b, c] gives
            // [a, c], which then run a before c.
            remove {
                schedulerSUAvailabilityCompletedEventHandler current = schedulerSUAvailabilityCompletedHandlers;
                schedulerSUAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerSUAvailabilityCompletedEventHandler updated = (schedulerSUAvailabilityCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // The returned value is compared with previous, not with updated, because
                    // CompareExchange returns the old contents of schedulerSUAvailabilityCompletedHandlers, not the new ones.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerSUAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on schedulerGetEventByIDCompletedHandlers.
        /// </summary>
        public event schedulerGetEventByIDCompletedEventHandler schedulerGetEventByIDCompleted {
            // Subscriptions to this event and to every other event here touch different fields, so
            // a busy loop on one event never forces a retry on another.
            add {
                schedulerGetEventByIDCompletedEventHandler current = schedulerGetEventByIDCompletedHandlers;
                schedulerGetEventByIDCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerGetEventByIDCompletedEventHandler updated = (schedulerGetEventByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerGetEventByIDCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // value is compared with the stored handlers by equality, so removing a delegate that
            // targets a different object than the one subscribed leaves the list as it was, even
            // if the method is the same.
            remove {
                schedulerGetEventByIDCompletedEventHandler current = schedulerGetEventByIDCompletedHandlers;
                schedulerGetEventByIDCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerGetEventByIDCompletedEventHandler updated = (schedulerGetEventByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Unsubscribing null is allowed. Remove returns previous, so schedulerGetEventByIDCompletedHandlers is left as it
                    // was.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerGetEventByIDCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on schedulerSUsAvailabilityCompletedHandlers.
        /// </summary>
        public event schedulerSUsAvailabilityCompletedEventHandler schedulerSUsAvailabilityCompleted {
            // When no other thread writes schedulerSUsAvailabilityCompletedHandlers during the
            // call, the first exchange always succeeds, because the field still holds what was
            // read.
            add {
                schedulerSUsAvailabilityCompletedEventHandler current = schedulerSUsAvailabilityCompletedHandlers;
                schedulerSUsAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerSUsAvailabilityCompletedEventHandler updated = (schedulerSUsAvailabilityCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerSUsAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Removal never grows the list: after a successful pass the stored delegate holds
            // either the same handlers or the same ones minus one run matching value.
            remove {
                schedulerSUsAvailabilityCompletedEventHandler current = schedulerSUsAvailabilityCompletedHandlers;
                schedulerSUsAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerSUsAvailabilityCompletedEventHandler updated = (schedulerSUsAvailabilityCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // If the value of schedulerSUsAvailabilityCompletedHandlers is null when removal starts, Remove returns null and the
                    // exchange succeeds at once.
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerSUsAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on schedulerCUAvailabilityCompletedHandlers.
        /// </summary>
        public event schedulerCUAvailabilityCompletedEventHandler schedulerCUAvailabilityCompleted {
            // Handlers are appended, never inserted: from [x], adding y and then z stores [x, y,
            // z], and that order holds for every later reader of
            // schedulerCUAvailabilityCompletedHandlers until a removal changes it.
            add {
                schedulerCUAvailabilityCompletedEventHandler current = schedulerCUAvailabilityCompletedHandlers;
                schedulerCUAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerCUAvailabilityCompletedEventHandler updated = (schedulerCUAvailabilityCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Removing a combined value that appears twice, such as (a + b) from [a, b, c, a, b],
            // takes out the later run and leaves [a, b, c].
            remove {
                schedulerCUAvailabilityCompletedEventHandler current = schedulerCUAvailabilityCompletedHandlers;
                schedulerCUAvailabilityCompletedEventHandler previous;
                do {
                    previous = current;
                    schedulerCUAvailabilityCompletedEventHandler updated = (schedulerCUAvailabilityCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref schedulerCUAvailabilityCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on GetCategoryCompletedHandlers.
        /// </summary>
        public event GetCategoryCompletedEventHandler GetCategoryCompleted {
            // A thread that subscribes and then reads GetCategoryCompletedHandlers sees its own
            // handler unless another thread has removed it meanwhile, because the loop returns
            // only after the exchange that stored it.
            add {
                GetCategoryCompletedEventHandler current = GetCategoryCompletedHandlers;
                GetCategoryCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCategoryCompletedEventHandler updated = (GetCategoryCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The value of GetCategoryCompletedHandlers is replaced only through this exchange or the one in remove,
                    // so every change to it is checked against the value last read.
                    current = System.Threading.Interlocked.CompareExchange(ref GetCategoryCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Unsubscribing restores the earlier list only if nothing else changed in between:
            // adding b to [a] and then removing b gives [a] again.
            remove {
                GetCategoryCompletedEventHandler current = GetCategoryCompletedHandlers;
                GetCategoryCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCategoryCompletedEventHandler updated = (GetCategoryCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetCategoryCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on removeCategoriesCompletedHandlers.
        /// </summary>
        public event removeCategoriesCompletedEventHandler removeCategoriesCompleted {
            // The add accessor has the same shape as remove: only the Combine call differs from
            // Remove, and both keep the read, rebuild, exchange and compare steps in that order.
            add {
                removeCategoriesCompletedEventHandler current = removeCategoriesCompletedHandlers;
                removeCategoriesCompletedEventHandler previous;
                do {
                    previous = current;
                    // previous is the first argument, so new handlers go after existing ones;
                    // passing value first would make new handlers run before the ones already
                    // subscribed.
                    removeCategoriesCompletedEventHandler updated = (removeCategoriesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref removeCategoriesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // If value holds handlers in a different order from the stored list, nothing is
            // removed: (b + a) does not match inside [a, b], so the exchange writes [a, b] back
            // unchanged.
            remove {
                removeCategoriesCompletedEventHandler current = removeCategoriesCompletedHandlers;
                removeCategoriesCompletedEventHandler previous;
                do {
                    previous = current;
                    removeCategoriesCompletedEventHandler updated = (removeCategoriesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref removeCategoriesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on saveCategoriesCompletedHandlers.
        /// </summary>
        public event saveCategoriesCompletedEventHandler saveCategoriesCompleted {
            // Adding grows the list by the number of handlers in value: with [a, b] stored and c
            // added, saveCategoriesCompletedHandlers becomes [a, b, c].
            add {
                saveCategoriesCompletedEventHandler current = saveCategoriesCompletedHandlers;
                saveCategoriesCompletedEventHandler previous;
                do {
                    previous = current;
                    saveCategoriesCompletedEventHandler updated = (saveCategoriesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref saveCategoriesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // An unsuccessful remove, where value is not found, still performs an exchange, but
            // because it writes back the reference it read, readers cannot tell that it happened.
            remove {
                saveCategoriesCompletedEventHandler current = saveCategoriesCompletedHandlers;
                saveCategoriesCompletedEventHandler previous;
                do {
                    previous = current;
                    saveCategoriesCompletedEventHandler updated = (saveCategoriesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref saveCategoriesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on PHAHeightWeightSubmitCompletedHandlers.
        /// </summary>
        public event PHAHeightWeightSubmitCompletedEventHandler PHAHeightWeightSubmitCompleted {
            // Under steady contention on PHAHeightWeightSubmitCompletedHandlers one call can retry
            // several times, since each failure means another write reached the field first.
            add {
                PHAHeightWeightSubmitCompletedEventHandler current = PHAHeightWeightSubmitCompletedHandlers;
                PHAHeightWeightSubmitCompletedEventHandler previous;
                do {
                    previous = current;
                    PHAHeightWeightSubmitCompletedEventHandler updated = (PHAHeightWeightSubmitCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PHAHeightWeightSubmitCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // If value appears both alone and inside a longer run, removal still picks the last
            // matching position: removing a from [a, b, a, c] gives [a, b, c].
            remove {
                PHAHeightWeightSubmitCompletedEventHandler current = PHAHeightWeightSubmitCompletedHandlers;
                PHAHeightWeightSubmitCompletedEventHandler previous;
                do {
                    previous = current;
                    PHAHeightWeightSubmitCompletedEventHandler updated = (PHAHeightWeightSubmitCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PHAHeightWeightSubmitCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on PHAPregnancyTestSubmitCompletedHandlers.
        /// </summary>
        public event PHAPregnancyTestSubmitCompletedEventHandler PHAPregnancyTestSubmitCompleted {
            // With [p] stored and two threads adding q and r, both exchanges eventually succeed,
            // and PHAPregnancyTestSubmitCompletedHandlers ends as [p, q, r] or [p, r, q] depending
            // on which lands first.
            add {
                PHAPregnancyTestSubmitCompletedEventHandler current = PHAPregnancyTestSubmitCompletedHandlers;
                PHAPregnancyTestSubmitCompletedEventHandler previous;
                do {
                    previous = current;
                    PHAPregnancyTestSubmitCompletedEventHandler updated = (PHAPregnancyTestSubmitCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PHAPregnancyTestSubmitCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // A remove that loses a race does not need to know why it failed; it takes the
            // returned delegate as the new current list and applies Remove again.
            remove {
                PHAPregnancyTestSubmitCompletedEventHandler current = PHAPregnancyTestSubmitCompletedHandlers;
                PHAPregnancyTestSubmitCompletedEventHandler previous;
                do {
                    previous = current;
                    PHAPregnancyTestSubmitCompletedEventHandler updated = (PHAPregnancyTestSubmitCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PHAPregnancyTestSubmitCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on PHAReviewedSubmitCompletedHandlers.
        /// </summary>
        public event PHAReviewedSubmitCompletedEventHandler PHAReviewedSubmitCompleted {
            // An add that loses a race to a remove works the same way: if [a, b] becomes [b]
            // before this exchange, the retry combines onto [b] and publishes [b, value].
            add {
                PHAReviewedSubmitCompletedEventHandler current = PHAReviewedSubmitCompletedHandlers;
                PHAReviewedSubmitCompletedEventHandler previous;
                do {
                    previous = current;
                    PHAReviewedSubmitCompletedEventHandler updated = (PHAReviewedSubmitCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PHAReviewedSubmitCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // The loop compares the reference returned by the exchange, not a fresh read of
            // PHAReviewedSubmitCompletedHandlers; that returned value is exactly what the failed
            // exchange saw, so no second read is needed.
            remove {
                PHAReviewedSubmitCompletedEventHandler current = PHAReviewedSubmitCompletedHandlers;
                PHAReviewedSubmitCompletedEventHandler previous;
                do {
                    previous = current;
                    PHAReviewedSubmitCompletedEventHandler updated = (PHAReviewedSubmitCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref PHAReviewedSubmitCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on getDOMReferralImagesCompletedHandlers.
        /// </summary>
        public event getDOMReferralImagesCompletedEventHandler getDOMReferralImagesCompleted {
            // The event's declared delegate type makes the compiler reject handlers of any other
            // type, so Combine here only ever joins delegates of one type.
            add {
                getDOMReferralImagesCompletedEventHandler current = getDOMReferralImagesCompletedHandlers;
                getDOMReferralImagesCompletedEventHandler previous;
                do {
                    previous = current;
                    getDOMReferralImagesCompletedEventHandler updated = (getDOMReferralImagesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getDOMReferralImagesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Removing a handler from inside one of this event's own handlers is allowed; it
            // changes the field but not the delegate being invoked at that moment, which keeps its
            // own list.
            remove {
                getDOMReferralImagesCompletedEventHandler current = getDOMReferralImagesCompletedHandlers;
                getDOMReferralImagesCompletedEventHandler previous;
                do {
                    previous = current;
                    getDOMReferralImagesCompletedEventHandler updated = (getDOMReferralImagesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getDOMReferralImagesCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on UserIsAuthenticatedCompletedHandlers.
        /// </summary>
        public event UserIsAuthenticatedCompletedEventHandler UserIsAuthenticatedCompleted {
            // A subscriber that means to unsubscribe later must keep an equal delegate to pass to
            // remove; a lambda written again elsewhere compiles to a different method and will not
            // match.
            add {
                UserIsAuthenticatedCompletedEventHandler current = UserIsAuthenticatedCompletedHandlers;
                UserIsAuthenticatedCompletedEventHandler previous;
                do {
                    previous = current;
                    UserIsAuthenticatedCompletedEventHandler updated = (UserIsAuthenticatedCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UserIsAuthenticatedCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // After a successful pass UserIsAuthenticatedCompletedHandlers holds updated; after a
            // failed one it holds whatever the other thread stored, which the next pass starts
            // from.
            remove {
                UserIsAuthenticatedCompletedEventHandler current = UserIsAuthenticatedCompletedHandlers;
                UserIsAuthenticatedCompletedEventHandler previous;
                do {
                    previous = current;
                    UserIsAuthenticatedCompletedEventHandler updated = (UserIsAuthenticatedCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UserIsAuthenticatedCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on uploadRemovedCompletedHandlers.
        /// </summary>
        public event uploadRemovedCompletedEventHandler uploadRemovedCompleted {
            // Two adds of the same handler from different threads both succeed and leave it in
            // uploadRemovedCompletedHandlers twice, because the later exchange combines onto the
            // list the other thread has already extended.
            add {
                uploadRemovedCompletedEventHandler current = uploadRemovedCompletedHandlers;
                uploadRemovedCompletedEventHandler previous;
                do {
                    previous = current;
                    uploadRemovedCompletedEventHandler updated = (uploadRemovedCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref uploadRemovedCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // A successful removal builds a new, shorter delegate and leaves the one in previous
            // with its full list, so a failed exchange loses nothing and the next pass can start
            // again.
            remove {
                uploadRemovedCompletedEventHandler current = uploadRemovedCompletedHandlers;
                uploadRemovedCompletedEventHandler previous;
                do {
                    previous = current;
                    uploadRemovedCompletedEventHandler updated = (uploadRemovedCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref uploadRemovedCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on addDICOMCompletedHandlers.
        /// </summary>
        public event addDICOMCompletedEventHandler addDICOMCompleted {
            // When addDICOMCompletedHandlers is read as null and another thread stores [a] before
            // this exchange, the exchange returns [a], which differs from null, and the next pass
            // publishes [a, value].
            add {
                addDICOMCompletedEventHandler current = addDICOMCompletedHandlers;
                addDICOMCompletedEventHandler previous;
                do {
                    previous = current;
                    addDICOMCompletedEventHandler updated = (addDICOMCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref addDICOMCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Remove accepts a single handler out of a block that was added together: adding (a +
            // b) and then removing a alone leaves [b].
            remove {
                addDICOMCompletedEventHandler current = addDICOMCompletedHandlers;
                addDICOMCompletedEventHandler previous;
                do {
                    previous = current;
                    addDICOMCompletedEventHandler updated = (addDICOMCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref addDICOMCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }

        /// <summary>
        /// This uses the same lock-free pattern, on uploadCompleteCompletedHandlers.
        /// </summary>
        public event uploadCompleteCompletedEventHandler uploadCompleteCompleted {
            // Each add on uploadCompleteCompletedHandlers reads the field once before the loop and
            // then relies on the exchange's return value for every further look at it.
            add {
                uploadCompleteCompletedEventHandler current = uploadCompleteCompletedHandlers;
                uploadCompleteCompletedEventHandler previous;
                do {
                    previous = current;
                    uploadCompleteCompletedEventHandler updated = (uploadCompleteCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref uploadCompleteCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // A subscriber removed here stays removed even if another thread adds a different
            // handler at the same moment, since whichever exchange goes second starts from the
            // list the first one produced.
            remove {
                uploadCompleteCompletedEventHandler current = uploadCompleteCompletedHandlers;
                uploadCompleteCompletedEventHandler previous;
                do {
                    previous = current;
                    uploadCompleteCompletedEventHandler updated = (uploadCompleteCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref uploadCompleteCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on uploadCompleteNewCompletedHandlers.
        /// </summary>
        public event uploadCompleteNewCompletedEventHandler uploadCompleteNewCompleted {
            // Passing the same delegate instance to this event and to another event stores it in
            // both fields independently; removing it from one leaves the other unchanged.
            add {
                uploadCompleteNewCompletedEventHandler current = uploadCompleteNewCompletedHandlers;
                uploadCompleteNewCompletedEventHandler previous;
                do {
                    previous = current;
                    uploadCompleteNewCompletedEventHandler updated = (uploadCompleteNewCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref uploadCompleteNewCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Remove compares whole handlers, target and method together, so one method subscribed
            // for two different objects counts as two entries, and removing one leaves the other.
            remove {
                uploadCompleteNewCompletedEventHandler current = uploadCompleteNewCompletedHandlers;
                uploadCompleteNewCompletedEventHandler previous;
                do {
                    previous = current;
                    uploadCompleteNewCompletedEventHandler updated = (uploadCompleteNewCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref uploadCompleteNewCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on GetUploadCompletedHandlers.
        /// </summary>
        public event GetUploadCompletedEventHandler GetUploadCompleted {
            // The loop runs at least once because it is a do-while; the body must run before there
            // is any exchange result to test.
            add {
                GetUploadCompletedEventHandler current = GetUploadCompletedHandlers;
                GetUploadCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUploadCompletedEventHandler updated = (GetUploadCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetUploadCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // If the stored list and value are equal as wholes, Remove returns null: for [a, b]
            // with (a + b) passed, GetUploadCompletedHandlers becomes null.
            remove {
                GetUploadCompletedEventHandler current = GetUploadCompletedHandlers;
                GetUploadCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUploadCompletedEventHandler updated = (GetUploadCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetUploadCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on UploadCompleteNew2CompletedHandlers.
        /// </summary>
        public event UploadCompleteNew2CompletedEventHandler UploadCompleteNew2Completed {
            // With [a] stored, adding null and then adding b leaves [a, b]: the null add writes
            // back [a] unchanged and the second add appends b.
            add {
                UploadCompleteNew2CompletedEventHandler current = UploadCompleteNew2CompletedHandlers;
                UploadCompleteNew2CompletedEventHandler previous;
                do {
                    previous = current;
                    UploadCompleteNew2CompletedEventHandler updated = (UploadCompleteNew2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadCompleteNew2CompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // A remove that runs while another thread is adding the very handler being removed may
            // land first; then nothing matches and the handler stays subscribed once the add
            // completes.
            remove {
                UploadCompleteNew2CompletedEventHandler current = UploadCompleteNew2CompletedHandlers;
                UploadCompleteNew2CompletedEventHandler previous;
                do {
                    previous = current;
                    UploadCompleteNew2CompletedEventHandler updated = (UploadCompleteNew2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadCompleteNew2CompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on getUploadPathCompletedHandlers.
        /// </summary>
        public event getUploadPathCompletedEventHandler getUploadPathCompleted {
            // Everything before the exchange runs again on each retry, so any step added to this
            // loop body must be free of side effects.
            add {
                getUploadPathCompletedEventHandler current = getUploadPathCompletedHandlers;
                getUploadPathCompletedEventHandler previous;
                do {
                    previous = current;
                    getUploadPathCompletedEventHandler updated = (getUploadPathCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUploadPathCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // Adds and removes on getUploadPathCompletedHandlers fall into one order, the order of
            // their successful exchanges, and the final list is what applying them in that order
            // gives.
            remove {
                getUploadPathCompletedEventHandler current = getUploadPathCompletedHandlers;
                getUploadPathCompletedEventHandler previous;
                do {
                    previous = current;
                    getUploadPathCompletedEventHandler updated = (getUploadPathCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref getUploadPathCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on UploadFile2CompletedHandlers.
        /// </summary>
        public event UploadFile2CompletedEventHandler UploadFile2Completed {
            // Subscribing a delegate that repeats a handler already in the list, such as (a + b)
            // added to [a], leaves a in the list twice: [a, a, b].
            add {
                UploadFile2CompletedEventHandler current = UploadFile2CompletedHandlers;
                UploadFile2CompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFile2CompletedEventHandler updated = (UploadFile2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFile2CompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // If UploadFile2CompletedHandlers ends up holding the very same reference again
            // between the read and the exchange, the exchange still succeeds; because delegates
            // are immutable, that reference still holds exactly the handlers that were read.
            remove {
                UploadFile2CompletedEventHandler current = UploadFile2CompletedHandlers;
                UploadFile2CompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFile2CompletedEventHandler updated = (UploadFile2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFile2CompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
        
        /// <summary>
        /// This uses the same lock-free pattern, on UploadFileCompletedHandlers, and is the last of these events.
        /// </summary>
        public event UploadFileCompletedEventHandler UploadFileCompleted {
            // UploadFileCompletedHandlers changes in one step per successful call: other threads
            // see either the list without value or the list with it, never anything in between.
            add {
                UploadFileCompletedEventHandler current = UploadFileCompletedHandlers;
                UploadFileCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileCompletedEventHandler updated = (UploadFileCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // As in every event here, the loop exits only after the value of UploadFileCompletedHandlers has been
                    // replaced exactly once by this call.
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
            // A matching add and remove from one thread bring the field back to a list equal to
            // the one before, provided no other thread changed it in the meantime.
            remove {
                UploadFileCompletedEventHandler current = UploadFileCompletedHandlers;
                UploadFileCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileCompletedEventHandler updated = (UploadFileCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileCompletedHandlers, updated, previous);
                } while ((object)current != previous);
            }
        }
    }
}

#pragma warning restore 1591
