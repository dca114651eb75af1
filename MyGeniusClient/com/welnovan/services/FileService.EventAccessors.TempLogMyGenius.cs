/*
 * Manages subscription to the completion events of the SOAP client class FileService. Each event
 * keeps its handlers as one multicast delegate in its own instance field. Subscribing builds a new
 * delegate with Delegate.Combine, and unsubscribing builds one with Delegate.Remove.
 * Interlocked.CompareExchange installs the new delegate only if the field still holds the instance
 * it was built from, and the accessor loops until that holds. No accessor touches another event's
 * field, so they share no state and need no call order, and any reader of a field sees either the
 * whole old list or the whole new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Serialization;
using System.Xml.Schema;

using System.Security.Cryptography.X509Certificates;

using System.Windows.Forms;



/**
* Description: Web service to send and receive information to/from server SOAP REST
*/
namespace MyGeniusClient.com.welnovan.services
{
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion event with explicit add and remove accessors that update the handler list
        /// without a lock. Every event below uses this same scheme and differs only in delegate
        /// type and field. Adding one handler twice makes it run twice; each remove takes away one
        /// copy.
        /// </summary>
        public event sGetLogFTDItemp_FSCompletedEventHandler sGetLogFTDItemp_FSCompleted {
            // Example of a race: the field holds {h1}, and this thread reads it and builds {h1,
            // h3} while another thread stores {h1, h2}. The exchange finds {h1, h2} rather than
            // {h1}, stores nothing and returns {h1, h2}. The next pass builds {h1, h2, h3} and
            // succeeds, so both subscriptions survive.
            add {
                // The field is read once before the loop; each retry then starts from the value
                // CompareExchange returned rather than rereading the field.
                sGetLogFTDItemp_FSCompletedEventHandler current = this.sGetLogFTDItemp_FSCompletedHandlers;
                // Declared outside the do block because the while condition lies outside that
                // block's scope and must compare previous with the exchange result.
                sGetLogFTDItemp_FSCompletedEventHandler previous;
                // The loop condition casts both sides to object so that it tests reference
                // identity. The delegate == operator compares invocation lists by content, so it
                // could end the loop after a failed swap when an equal but different list had been
                // stored, dropping this subscription.
                do {
                    // On each pass previous names the list the candidate is built from, and it is
                    // also the comparand, so the exchange can only replace exactly the list that
                    // Combine extended.
                    previous = current;
                    // Delegates are immutable, so Combine builds a new list and leaves the old
                    // instance untouched; a list another thread has already read keeps its
                    // contents. With a null current value Combine returns the handler itself, so
                    // the first subscriber needs no special case; adding null leaves the list as
                    // it was.
                    sGetLogFTDItemp_FSCompletedEventHandler updated = (sGetLogFTDItemp_FSCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores the combined delegate only if the field still holds
                    // the exact instance read before Combine. It always returns what the field
                    // held. A different value means another thread added or removed a handler in
                    // between, and the loop retries from that newer value, so neither change is
                    // lost and no lock is taken.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogFTDItemp_FSCompletedEventHandler>(ref this.sGetLogFTDItemp_FSCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing from a list that is null or lacks the handler is not an error; the
            // field keeps its value.
            remove {
                // As in add, the first read seeds the loop and later passes reuse the exchange
                // result.
                sGetLogFTDItemp_FSCompletedEventHandler current = this.sGetLogFTDItemp_FSCompletedHandlers;
                // previous lives outside the loop body so the while test can reach it; after a
                // successful pass it equals current and the field holds updated.
                sGetLogFTDItemp_FSCompletedEventHandler previous;
                // Example: the field holds {a, b}, and this thread removes b while another adds c
                // and stores {a, b, c}. The first exchange fails and returns {a, b, c}, the second
                // pass computes {a, c} and installs it, and the concurrent add is kept.
                do {
                    // A success on this pass proves the field still held the very instance the
                    // removal was computed from; since delegate instances never change, its
                    // contents are exactly those Remove saw.
                    previous = current;
                    // Remove takes out the last occurrence of the handler's invocation list, so a
                    // handler added twice still runs once after one removal. A handler not in the
                    // list gives back the same instance, which the exchange writes back unchanged.
                    // Removing the only handler yields null.
                    sGetLogFTDItemp_FSCompletedEventHandler updated = (sGetLogFTDItemp_FSCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Same retry rule as in add: if a concurrent add or remove lands between the
                    // read and the swap, the exchange fails and the removal is redone against the
                    // newer list, keeping the other thread's change.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogFTDItemp_FSCompletedEventHandler>(ref this.sGetLogFTDItemp_FSCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove as sGetLogFTDItemp_FSCompleted. It has its own field, so a
        /// race on another event never forces a retry here.
        /// </summary>
        public event sGetLogIPtemp_FSCompletedEventHandler sGetLogIPtemp_FSCompleted {
            // value is typed as this event's own delegate type, so a delegate of another event's
            // type cannot be passed even when the signatures match; a method group converts to
            // whichever type the event needs.
            add {
                // A plain read is enough here: if it returns an outdated list, the exchange that
                // follows sees the real field value, fails and hands that value back for the next
                // pass.
                sGetLogIPtemp_FSCompletedEventHandler current = this.sGetLogIPtemp_FSCompletedHandlers;
                sGetLogIPtemp_FSCompletedEventHandler previous;
                // Each pass can fail only because another thread's exchange on this same field
                // succeeded, so the threads as a whole always make progress, even though one
                // thread may loop several times.
                do {
                    previous = current;
                    // Combine appends; a multicast value brings all its entries in order, so {a}
                    // combined with {b, c} yields {a, b, c}.
                    sGetLogIPtemp_FSCompletedEventHandler updated = (sGetLogIPtemp_FSCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Retries only while another thread changed this event's list between the read
                    // and the swap.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogIPtemp_FSCompletedEventHandler>(ref this.sGetLogIPtemp_FSCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Removal uses the same read, compute and exchange loop; removing null hands back the
            // current list, which the exchange stores unchanged.
            remove {
                sGetLogIPtemp_FSCompletedEventHandler current = this.sGetLogIPtemp_FSCompletedHandlers;
                sGetLogIPtemp_FSCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove looks for the value's whole invocation list as one contiguous run:
                    // from {a, b, c}, removing {b, c} leaves {a}, while removing {a, c} finds no
                    // such run and leaves all three.
                    sGetLogIPtemp_FSCompletedEventHandler updated = (sGetLogIPtemp_FSCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A failed swap repeats the removal on the list another thread has just
                    // stored.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogIPtemp_FSCompletedEventHandler>(ref this.sGetLogIPtemp_FSCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme; two threads subscribing at once both end up in the list, in the order their
        /// swaps succeeded.
        /// </summary>
        public event sGetLogClientTemp_FSCompletedEventHandler sGetLogClientTemp_FSCompleted {
            // Subscribing on one FileService instance changes only that instance's field, because
            // every access goes through this.
            add {
                sGetLogClientTemp_FSCompletedEventHandler current = this.sGetLogClientTemp_FSCompletedHandlers;
                sGetLogClientTemp_FSCompletedEventHandler previous;
                // The loop body runs at least once, so even an uncontended add performs one
                // Combine and one exchange.
                do {
                    previous = current;
                    // Each pass allocates a new delegate, and a pass that loses the race discards
                    // it, so heavy contention costs allocations but never yields a wrong list.
                    sGetLogClientTemp_FSCompletedEventHandler updated = (sGetLogClientTemp_FSCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The exchange succeeds only against the instance this pass combined from.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogClientTemp_FSCompletedEventHandler>(ref this.sGetLogClientTemp_FSCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Same loop as add, with Remove computing the candidate from the value the field held
            // at the start of the pass.
            remove {
                sGetLogClientTemp_FSCompletedEventHandler current = this.sGetLogClientTemp_FSCompletedHandlers;
                sGetLogClientTemp_FSCompletedEventHandler previous;
                do {
                    previous = current;
                    // A handler on a different target object does not match: if form1.OnDone was
                    // added, removing form2.OnDone leaves the list as it was.
                    sGetLogClientTemp_FSCompletedEventHandler updated = (sGetLogClientTemp_FSCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Removing a handler that was never added leaves the field holding the same
                    // instance.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogClientTemp_FSCompletedEventHandler>(ref this.sGetLogClientTemp_FSCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for GetTrasdataMasterClientFileCompleted; handlers run in the order their
        /// add succeeded.
        /// </summary>
        public event GetTrasdataMasterClientFileCompletedEventHandler GetTrasdataMasterClientFileCompleted {
            // Outside the class the event supports only += and -=, which the compiler turns into
            // calls to this accessor and the remove accessor below.
            add {
                GetTrasdataMasterClientFileCompletedEventHandler current = this.GetTrasdataMasterClientFileCompletedHandlers;
                GetTrasdataMasterClientFileCompletedEventHandler previous;
                // previous is reassigned at the top of every pass, so a retry never compares
                // against the list from an earlier, failed pass.
                do {
                    previous = current;
                    // The cast back from Delegate cannot fail: combining two delegates of this one
                    // type, or one with null, yields this type or null.
                    GetTrasdataMasterClientFileCompletedEventHandler updated = (GetTrasdataMasterClientFileCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A lost race costs one more Combine on the newer list; the loop never gives
                    // up.
                    current = System.Threading.Interlocked.CompareExchange<GetTrasdataMasterClientFileCompletedEventHandler>(ref this.GetTrasdataMasterClientFileCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Removal follows the same pattern, so a retry after a lost race repeats Remove on the
            // list the winning thread stored.
            remove {
                GetTrasdataMasterClientFileCompletedEventHandler current = this.GetTrasdataMasterClientFileCompletedHandlers;
                GetTrasdataMasterClientFileCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove compares entries by delegate equality, so a value that is itself a
                    // two-handler list must match both entries in the same order.
                    GetTrasdataMasterClientFileCompletedEventHandler updated = (GetTrasdataMasterClientFileCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Removal of the last remaining handler stores null.
                    current = System.Threading.Interlocked.CompareExchange<GetTrasdataMasterClientFileCompletedEventHandler>(ref this.GetTrasdataMasterClientFileCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free scheme; its field is touched by no other event shown here.
        /// </summary>
        public event GetMyGeniusFamEnabledCompletedEventHandler GetMyGeniusFamEnabledCompleted {
            // The exchange is the single point where the new subscription becomes visible; until
            // it succeeds, the list held in the field does not contain value.
            add {
                GetMyGeniusFamEnabledCompletedEventHandler current = this.GetMyGeniusFamEnabledCompletedHandlers;
                GetMyGeniusFamEnabledCompletedEventHandler previous;
                // There is no cap on retries: a thread keeps looping for as long as other threads
                // keep winning exchanges on this field.
                do {
                    previous = current;
                    // Subscribing the same handler twice produces two entries, {h} and then {h,
                    // h}, so each invocation of the list calls h twice.
                    GetMyGeniusFamEnabledCompletedEventHandler updated = (GetMyGeniusFamEnabledCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Retries until the field still holds the instance read at the start of the
                    // pass.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamEnabledCompletedEventHandler>(ref this.GetMyGeniusFamEnabledCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Two threads removing the same handler at once: with {h, h} each takes one copy and
            // the field ends null; with {h}, the second Remove finds nothing on its retry and
            // stores null over null.
            remove {
                GetMyGeniusFamEnabledCompletedEventHandler current = this.GetMyGeniusFamEnabledCompletedHandlers;
                GetMyGeniusFamEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    // The candidate is computed from previous, never from a fresh read, so
                    // candidate and comparand always belong to the same pass.
                    GetMyGeniusFamEnabledCompletedEventHandler updated = (GetMyGeniusFamEnabledCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Concurrent removals of different handlers both take effect, one after the
                    // other's swap.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamEnabledCompletedEventHandler>(ref this.GetMyGeniusFamEnabledCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusDeviceListCompleted.
        /// </summary>
        public event GetMyGeniusDeviceListCompletedEventHandler GetMyGeniusDeviceListCompleted {
            // Because the do block always runs once, a null value still costs one exchange, which
            // stores the unchanged list back.
            add {
                GetMyGeniusDeviceListCompletedEventHandler current = this.GetMyGeniusDeviceListCompletedHandlers;
                GetMyGeniusDeviceListCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combining a list with itself is allowed: if value is {a, b} and the field
                    // holds {a, b}, the result is {a, b, a, b}.
                    GetMyGeniusDeviceListCompletedEventHandler updated = (GetMyGeniusDeviceListCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Combine never changes the list another thread may be invoking, so a running
                    // invocation is not affected.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceListCompletedEventHandler>(ref this.GetMyGeniusDeviceListCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Removal is the mirror of add here: the loop ends once Remove's result has been
            // installed over the exact list it was computed from.
            remove {
                GetMyGeniusDeviceListCompletedEventHandler current = this.GetMyGeniusDeviceListCompletedHandlers;
                GetMyGeniusDeviceListCompletedEventHandler previous;
                do {
                    previous = current;
                    // A removal racing with any other change to this list is redone on the list
                    // that change produced, so the outcome matches one of the two one-at-a-time
                    // orders of the calls.
                    GetMyGeniusDeviceListCompletedEventHandler updated = (GetMyGeniusDeviceListCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Removal matches by the handler's target and method; a separately created
                    // delegate for the same method and target also matches.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceListCompletedEventHandler>(ref this.GetMyGeniusDeviceListCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusDeviceInfoCompleted.
        /// </summary>
        public event GetMyGeniusDeviceInfoCompletedEventHandler GetMyGeniusDeviceInfoCompleted {
            // Interlocked.CompareExchange acts as a full memory barrier, so once the exchange
            // succeeds the new list is published with its contents fully written.
            add {
                GetMyGeniusDeviceInfoCompletedEventHandler current = this.GetMyGeniusDeviceInfoCompletedHandlers;
                GetMyGeniusDeviceInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine would throw if the two delegates had different types, but the
                    // accessor's parameter type rules that out at compile time.
                    GetMyGeniusDeviceInfoCompletedEventHandler updated = (GetMyGeniusDeviceInfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The swap is retried with the freshly returned list, not a reread of the
                    // field.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceInfoCompletedEventHandler>(ref this.GetMyGeniusDeviceInfoCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Starting from an empty list, a remove racing an add of the same handler ends by swap
            // order: remove first finds nothing and the add then leaves {h}; add first gives {h}
            // and the remove then empties it.
            remove {
                GetMyGeniusDeviceInfoCompletedEventHandler current = this.GetMyGeniusDeviceInfoCompletedHandlers;
                GetMyGeniusDeviceInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyGeniusDeviceInfoCompletedEventHandler updated = (GetMyGeniusDeviceInfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // If the handler appears twice, only the later-added copy goes.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceInfoCompletedEventHandler>(ref this.GetMyGeniusDeviceInfoCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// SetMyGeniusStatusCompleted and the numbered variants below each keep a separate handler
        /// list; subscribing to one does not subscribe to the others.
        /// </summary>
        public event SetMyGeniusStatusCompletedEventHandler SetMyGeniusStatusCompleted {
            // No duplicate check is made, so a caller that subscribes in a method run more than
            // once adds one more entry on each run.
            add {
                SetMyGeniusStatusCompletedEventHandler current = this.SetMyGeniusStatusCompletedHandlers;
                SetMyGeniusStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatusCompletedEventHandler updated = (SetMyGeniusStatusCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Exchange fails and loops only on a concurrent change to this same list.
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatusCompletedEventHandler>(ref this.SetMyGeniusStatusCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing more often than subscribing is harmless: the extra removals find
            // nothing to take and change nothing.
            remove {
                SetMyGeniusStatusCompletedEventHandler current = this.SetMyGeniusStatusCompletedHandlers;
                SetMyGeniusStatusCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatusCompletedEventHandler updated = (SetMyGeniusStatusCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // An absent handler leaves the list unchanged.
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatusCompletedEventHandler>(ref this.SetMyGeniusStatusCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme; separate from SetMyGeniusStatusCompleted.
        /// </summary>
        public event SetMyGeniusStatus2CompletedEventHandler SetMyGeniusStatus2Completed {
            // Race example on this event: two threads each adding their own handler to an empty
            // list both start from null. One stores its handler; the other's exchange returns that
            // handler, and its second pass stores the two-entry list.
            add {
                SetMyGeniusStatus2CompletedEventHandler current = this.SetMyGeniusStatus2CompletedHandlers;
                SetMyGeniusStatus2CompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatus2CompletedEventHandler updated = (SetMyGeniusStatus2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The argument order is field, new value, comparand; updated is written only
                    // if the field equals previous, and the return value is what the field held
                    // beforehand.
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus2CompletedEventHandler>(ref this.SetMyGeniusStatus2CompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Like every remove here, this one leaves the field null once the last handler goes,
            // so any code that invokes this field has to test for null first.
            remove {
                SetMyGeniusStatus2CompletedEventHandler current = this.SetMyGeniusStatus2CompletedHandlers;
                SetMyGeniusStatus2CompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatus2CompletedEventHandler updated = (SetMyGeniusStatus2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A failed exchange returns the competing list, and the next pass removes
                    // value from it, so one call never takes the handler out of two successive
                    // lists.
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus2CompletedEventHandler>(ref this.SetMyGeniusStatus2CompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme; separate from the other status events.
        /// </summary>
        public event SetMyGeniusStatus3CompletedEventHandler SetMyGeniusStatus3Completed {
            // Each call adds value exactly once: failed passes leave no trace in the field, and
            // only the single successful pass stores the combined list.
            add {
                SetMyGeniusStatus3CompletedEventHandler current = this.SetMyGeniusStatus3CompletedHandlers;
                SetMyGeniusStatus3CompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatus3CompletedEventHandler updated = (SetMyGeniusStatus3CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus3CompletedEventHandler>(ref this.SetMyGeniusStatus3CompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Removes from this event's list only; a handler also subscribed to
            // SetMyGeniusStatusCompleted keeps that subscription.
            remove {
                SetMyGeniusStatus3CompletedEventHandler current = this.SetMyGeniusStatus3CompletedHandlers;
                SetMyGeniusStatus3CompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatus3CompletedEventHandler updated = (SetMyGeniusStatus3CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus3CompletedEventHandler>(ref this.SetMyGeniusStatus3CompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme; separate from the other status events.
        /// </summary>
        public event SetMyGeniusStatus4CompletedEventHandler SetMyGeniusStatus4Completed {
            // A thread preempted between Combine and the exchange delays no one; other threads'
            // exchanges go ahead, and this one retries afterwards.
            add {
                SetMyGeniusStatus4CompletedEventHandler current = this.SetMyGeniusStatus4CompletedHandlers;
                SetMyGeniusStatus4CompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatus4CompletedEventHandler updated = (SetMyGeniusStatus4CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus4CompletedEventHandler>(ref this.SetMyGeniusStatus4CompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Likewise, a remove stalled between Remove and the exchange blocks no other
            // subscriber; its exchange simply fails if the list moved in the meantime.
            remove {
                SetMyGeniusStatus4CompletedEventHandler current = this.SetMyGeniusStatus4CompletedHandlers;
                SetMyGeniusStatus4CompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusStatus4CompletedEventHandler updated = (SetMyGeniusStatus4CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus4CompletedEventHandler>(ref this.SetMyGeniusStatus4CompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for ReqMyGeniusChangeFamCompleted.
        /// </summary>
        public event ReqMyGeniusChangeFamCompletedEventHandler ReqMyGeniusChangeFamCompleted {
            // The value read before the loop may be null, a single delegate or a list; Combine
            // handles all three, so the loop needs no branches.
            add {
                ReqMyGeniusChangeFamCompletedEventHandler current = this.ReqMyGeniusChangeFamCompletedHandlers;
                ReqMyGeniusChangeFamCompletedEventHandler previous;
                do {
                    previous = current;
                    ReqMyGeniusChangeFamCompletedEventHandler updated = (ReqMyGeniusChangeFamCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Retries until no other thread has swapped this list since it was read.
                    current = System.Threading.Interlocked.CompareExchange<ReqMyGeniusChangeFamCompletedEventHandler>(ref this.ReqMyGeniusChangeFamCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // From {a, b, c}, removing b gives {a, c}: the remaining entries keep their relative
            // order.
            remove {
                ReqMyGeniusChangeFamCompletedEventHandler current = this.ReqMyGeniusChangeFamCompletedHandlers;
                ReqMyGeniusChangeFamCompletedEventHandler previous;
                do {
                    previous = current;
                    ReqMyGeniusChangeFamCompletedEventHandler updated = (ReqMyGeniusChangeFamCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<ReqMyGeniusChangeFamCompletedEventHandler>(ref this.ReqMyGeniusChangeFamCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusManagerKeyCompleted.
        /// </summary>
        public event GetMyGeniusManagerKeyCompletedEventHandler GetMyGeniusManagerKeyCompleted {
            // The loop exits when the exchange reports that the field held previous, which at that
            // moment means updated is now stored.
            add {
                GetMyGeniusManagerKeyCompletedEventHandler current = this.GetMyGeniusManagerKeyCompletedHandlers;
                GetMyGeniusManagerKeyCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyGeniusManagerKeyCompletedEventHandler updated = (GetMyGeniusManagerKeyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusManagerKeyCompletedEventHandler>(ref this.GetMyGeniusManagerKeyCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Which entry goes is decided by the list each call finally swapped against, not by
            // which thread called first: each call deletes the last matching run in that list.
            remove {
                GetMyGeniusManagerKeyCompletedEventHandler current = this.GetMyGeniusManagerKeyCompletedHandlers;
                GetMyGeniusManagerKeyCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyGeniusManagerKeyCompletedEventHandler updated = (GetMyGeniusManagerKeyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusManagerKeyCompletedEventHandler>(ref this.GetMyGeniusManagerKeyCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusCodFamCompleted.
        /// </summary>
        public event SetMyGeniusCodFamCompletedEventHandler SetMyGeniusCodFamCompleted {
            // Two adds from one thread, h1 and then h2, give {h1, h2}; calls from a single thread
            // keep their program order in the list.
            add {
                SetMyGeniusCodFamCompletedEventHandler current = this.SetMyGeniusCodFamCompletedHandlers;
                SetMyGeniusCodFamCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusCodFamCompletedEventHandler updated = (SetMyGeniusCodFamCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusCodFamCompletedEventHandler>(ref this.SetMyGeniusCodFamCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // A removal that finds value reduces the entry count by the number of entries in
            // value, two for {b, c}; one that does not find it keeps the count.
            remove {
                SetMyGeniusCodFamCompletedEventHandler current = this.SetMyGeniusCodFamCompletedHandlers;
                SetMyGeniusCodFamCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusCodFamCompletedEventHandler updated = (SetMyGeniusCodFamCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusCodFamCompletedEventHandler>(ref this.SetMyGeniusCodFamCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for IsMyGeniusABLnecCompleted.
        /// </summary>
        public event IsMyGeniusABLnecCompletedEventHandler IsMyGeniusABLnecCompleted {
            // An exception inside Combine, such as running out of memory, leaves the field
            // untouched, since nothing is stored until the exchange.
            add {
                IsMyGeniusABLnecCompletedEventHandler current = this.IsMyGeniusABLnecCompletedHandlers;
                IsMyGeniusABLnecCompletedEventHandler previous;
                do {
                    previous = current;
                    IsMyGeniusABLnecCompletedEventHandler updated = (IsMyGeniusABLnecCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusABLnecCompletedEventHandler>(ref this.IsMyGeniusABLnecCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Likewise, a failure before the exchange leaves this event's list as it was, so a
            // remove either happens whole or not at all.
            remove {
                IsMyGeniusABLnecCompletedEventHandler current = this.IsMyGeniusABLnecCompletedHandlers;
                IsMyGeniusABLnecCompletedEventHandler previous;
                do {
                    previous = current;
                    IsMyGeniusABLnecCompletedEventHandler updated = (IsMyGeniusABLnecCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusABLnecCompletedEventHandler>(ref this.IsMyGeniusABLnecCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for IsMyGeniusInAttesaCambioCompleted.
        /// </summary>
        public event IsMyGeniusInAttesaCambioCompletedEventHandler IsMyGeniusInAttesaCambioCompleted {
            // The list holds a reference to each instance handler's target object, so that object
            // stays reachable for as long as this FileService instance is and the handler stays
            // subscribed.
            add {
                IsMyGeniusInAttesaCambioCompletedEventHandler current = this.IsMyGeniusInAttesaCambioCompletedHandlers;
                IsMyGeniusInAttesaCambioCompletedEventHandler previous;
                do {
                    previous = current;
                    IsMyGeniusInAttesaCambioCompletedEventHandler updated = (IsMyGeniusInAttesaCambioCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusInAttesaCambioCompletedEventHandler>(ref this.IsMyGeniusInAttesaCambioCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Removing is the only way to drop those references for this event; a target that is
            // never removed stays reachable through the list.
            remove {
                IsMyGeniusInAttesaCambioCompletedEventHandler current = this.IsMyGeniusInAttesaCambioCompletedHandlers;
                IsMyGeniusInAttesaCambioCompletedEventHandler previous;
                do {
                    previous = current;
                    IsMyGeniusInAttesaCambioCompletedEventHandler updated = (IsMyGeniusInAttesaCambioCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusInAttesaCambioCompletedEventHandler>(ref this.IsMyGeniusInAttesaCambioCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusNoteCompleted.
        /// </summary>
        public event SetMyGeniusNoteCompletedEventHandler SetMyGeniusNoteCompleted {
            // Static methods can be added too; their delegates have a null target, and removal
            // matches them by method alone.
            add {
                SetMyGeniusNoteCompletedEventHandler current = this.SetMyGeniusNoteCompletedHandlers;
                SetMyGeniusNoteCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusNoteCompletedEventHandler updated = (SetMyGeniusNoteCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusNoteCompletedEventHandler>(ref this.SetMyGeniusNoteCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Remove inside the loop has no side effects: running it twice on the same list gives
            // equal results, which is why a failed pass can simply repeat it on the newer list.
            remove {
                SetMyGeniusNoteCompletedEventHandler current = this.SetMyGeniusNoteCompletedHandlers;
                SetMyGeniusNoteCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusNoteCompletedEventHandler updated = (SetMyGeniusNoteCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusNoteCompletedEventHandler>(ref this.SetMyGeniusNoteCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusAggForzCompleted.
        /// </summary>
        public event SetMyGeniusAggForzCompletedEventHandler SetMyGeniusAggForzCompleted {
            // A successful pass stores previous followed by value, so after this call the list
            // ends with value unless another thread appended after it.
            add {
                SetMyGeniusAggForzCompletedEventHandler current = this.SetMyGeniusAggForzCompletedHandlers;
                SetMyGeniusAggForzCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusAggForzCompletedEventHandler updated = (SetMyGeniusAggForzCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusAggForzCompletedEventHandler>(ref this.SetMyGeniusAggForzCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // The exchange compares with previous, so if another thread has already removed the
            // same single entry, this pass fails and the retry finds nothing left to remove.
            remove {
                SetMyGeniusAggForzCompletedEventHandler current = this.SetMyGeniusAggForzCompletedHandlers;
                SetMyGeniusAggForzCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusAggForzCompletedEventHandler updated = (SetMyGeniusAggForzCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusAggForzCompletedEventHandler>(ref this.SetMyGeniusAggForzCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusFileModCompleted.
        /// </summary>
        public event SetMyGeniusFileModCompletedEventHandler SetMyGeniusFileModCompleted {
            // The generic CompareExchange<T> accepts any reference type, so the field keeps its
            // exact delegate type and the returned value needs no cast from object.
            add {
                SetMyGeniusFileModCompletedEventHandler current = this.SetMyGeniusFileModCompletedHandlers;
                SetMyGeniusFileModCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusFileModCompletedEventHandler updated = (SetMyGeniusFileModCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusFileModCompletedEventHandler>(ref this.SetMyGeniusFileModCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // The Remove result is cast back to this event's type; Remove returns null, the
            // unchanged source or a delegate of the same type, so the cast cannot fail.
            remove {
                SetMyGeniusFileModCompletedEventHandler current = this.SetMyGeniusFileModCompletedHandlers;
                SetMyGeniusFileModCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusFileModCompletedEventHandler updated = (SetMyGeniusFileModCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusFileModCompletedEventHandler>(ref this.SetMyGeniusFileModCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusInfoCompleted.
        /// </summary>
        public event SetMyGeniusInfoCompletedEventHandler SetMyGeniusInfoCompleted {
            // value may be a lambda: each evaluation of a lambda expression can create a new
            // delegate, so removing with a second copy of the same lambda text may not find the
            // first.
            add {
                SetMyGeniusInfoCompletedEventHandler current = this.SetMyGeniusInfoCompletedHandlers;
                SetMyGeniusInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusInfoCompletedEventHandler updated = (SetMyGeniusInfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusInfoCompletedEventHandler>(ref this.SetMyGeniusInfoCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // A subscriber that used a lambda can keep the delegate it added in a variable and
            // remove that same instance, which Remove always matches.
            remove {
                SetMyGeniusInfoCompletedEventHandler current = this.SetMyGeniusInfoCompletedHandlers;
                SetMyGeniusInfoCompletedEventHandler previous;
                do {
                    previous = current;
                    SetMyGeniusInfoCompletedEventHandler updated = (SetMyGeniusInfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusInfoCompletedEventHandler>(ref this.SetMyGeniusInfoCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusResetDispCompleted.
        /// </summary>
        public event GetMyGeniusResetDispCompletedEventHandler GetMyGeniusResetDispCompleted {
            // These accessors only maintain the list stored in the field; neither of them calls
            // any handler.
            add {
                GetMyGeniusResetDispCompletedEventHandler current = this.GetMyGeniusResetDispCompletedHandlers;
                GetMyGeniusResetDispCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyGeniusResetDispCompletedEventHandler updated = (GetMyGeniusResetDispCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusResetDispCompletedEventHandler>(ref this.GetMyGeniusResetDispCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // After a removal the field holds a different instance; code that kept a reference to
            // the old list still holds the old contents, unaffected by this change.
            remove {
                GetMyGeniusResetDispCompletedEventHandler current = this.GetMyGeniusResetDispCompletedHandlers;
                GetMyGeniusResetDispCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyGeniusResetDispCompletedEventHandler updated = (GetMyGeniusResetDispCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusResetDispCompletedEventHandler>(ref this.GetMyGeniusResetDispCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for CancReqMyGeniusCompleted.
        /// </summary>
        public event CancReqMyGeniusCompletedEventHandler CancReqMyGeniusCompleted {
            // With one handler present, say {a}, adding b turns the field from a single delegate
            // into the multicast {a, b}; the declared type stays the same.
            add {
                CancReqMyGeniusCompletedEventHandler current = this.CancReqMyGeniusCompletedHandlers;
                CancReqMyGeniusCompletedEventHandler previous;
                do {
                    previous = current;
                    CancReqMyGeniusCompletedEventHandler updated = (CancReqMyGeniusCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CancReqMyGeniusCompletedEventHandler>(ref this.CancReqMyGeniusCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // From {a, b}, removing a leaves b alone, so the field goes back to holding a single
            // delegate.
            remove {
                CancReqMyGeniusCompletedEventHandler current = this.CancReqMyGeniusCompletedHandlers;
                CancReqMyGeniusCompletedEventHandler previous;
                do {
                    previous = current;
                    CancReqMyGeniusCompletedEventHandler updated = (CancReqMyGeniusCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CancReqMyGeniusCompletedEventHandler>(ref this.CancReqMyGeniusCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusFamNameCompleted.
        /// </summary>
        public event GetMyGeniusFamNameCompletedEventHandler GetMyGeniusFamNameCompleted {
            // A handler that would throw is no concern of add: the list is only built here, and
            // the accessor runs no handler.
            add {
                GetMyGeniusFamNameCompletedEventHandler current = this.GetMyGeniusFamNameCompletedHandlers;
                GetMyGeniusFamNameCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyGeniusFamNameCompletedEventHandler updated = (GetMyGeniusFamNameCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamNameCompletedEventHandler>(ref this.GetMyGeniusFamNameCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Adding h and then removing h returns the list to equal contents, though not
            // necessarily to the same instance.
            remove {
                GetMyGeniusFamNameCompletedEventHandler current = this.GetMyGeniusFamNameCompletedHandlers;
                GetMyGeniusFamNameCompletedEventHandler previous;
                do {
                    previous = current;
                    GetMyGeniusFamNameCompletedEventHandler updated = (GetMyGeniusFamNameCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamNameCompletedEventHandler>(ref this.GetMyGeniusFamNameCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for bRegSWinfoCompleted.
        /// </summary>
        public event bRegSWinfoCompletedEventHandler bRegSWinfoCompleted {
            // Handlers subscribed here stay until explicitly removed; nothing in these accessors
            // clears the list.
            add {
                bRegSWinfoCompletedEventHandler current = this.bRegSWinfoCompletedHandlers;
                bRegSWinfoCompletedEventHandler previous;
                do {
                    previous = current;
                    bRegSWinfoCompletedEventHandler updated = (bRegSWinfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<bRegSWinfoCompletedEventHandler>(ref this.bRegSWinfoCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Threads removing different handlers at once, a and c from {a, b, c}, end with {b}
            // whatever order their exchanges take.
            remove {
                bRegSWinfoCompletedEventHandler current = this.bRegSWinfoCompletedHandlers;
                bRegSWinfoCompletedEventHandler previous;
                do {
                    previous = current;
                    bRegSWinfoCompletedEventHandler updated = (bRegSWinfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<bRegSWinfoCompletedEventHandler>(ref this.bRegSWinfoCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for MyGeniusManagerGetFileListCompleted.
        /// </summary>
        public event MyGeniusManagerGetFileListCompletedEventHandler MyGeniusManagerGetFileListCompleted {
            // Each pass compares once and writes at most once, and a failed exchange writes
            // nothing, so a failed pass has no effect on the field.
            add {
                MyGeniusManagerGetFileListCompletedEventHandler current = this.MyGeniusManagerGetFileListCompletedHandlers;
                MyGeniusManagerGetFileListCompletedEventHandler previous;
                do {
                    previous = current;
                    MyGeniusManagerGetFileListCompletedEventHandler updated = (MyGeniusManagerGetFileListCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerGetFileListCompletedEventHandler>(ref this.MyGeniusManagerGetFileListCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // This remove, like the others, returns nothing and raises no error, so callers cannot
            // tell whether the handler was present.
            remove {
                MyGeniusManagerGetFileListCompletedEventHandler current = this.MyGeniusManagerGetFileListCompletedHandlers;
                MyGeniusManagerGetFileListCompletedEventHandler previous;
                do {
                    previous = current;
                    MyGeniusManagerGetFileListCompletedEventHandler updated = (MyGeniusManagerGetFileListCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerGetFileListCompletedEventHandler>(ref this.MyGeniusManagerGetFileListCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same scheme for MyGeniusManagerSendFileCompleted. Adding or removing here never waits on
        /// a lock, so it cannot block behind a handler of any other event.
        /// </summary>
        public event MyGeniusManagerSendFileCompletedEventHandler MyGeniusManagerSendFileCompleted {
            // A handler that subscribes itself again while it runs just adds another entry; the
            // accessor takes no lock, so that cannot deadlock.
            add {
                MyGeniusManagerSendFileCompletedEventHandler current = this.MyGeniusManagerSendFileCompletedHandlers;
                MyGeniusManagerSendFileCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine(previous, value) with both null yields null, and storing null over
                    // null keeps the field empty.
                    MyGeniusManagerSendFileCompletedEventHandler updated = (MyGeniusManagerSendFileCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Retries only after a concurrent change to this list, starting from the value
                    // the exchange returned.
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerSendFileCompletedEventHandler>(ref this.MyGeniusManagerSendFileCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Behaves like every remove above, matching value's entries as one run, searched from
            // the end of the list.
            remove {
                MyGeniusManagerSendFileCompletedEventHandler current = this.MyGeniusManagerSendFileCompletedHandlers;
                MyGeniusManagerSendFileCompletedEventHandler previous;
                do {
                    previous = current;
                    MyGeniusManagerSendFileCompletedEventHandler updated = (MyGeniusManagerSendFileCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Removing from an empty list returns null and the exchange stores null again.
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerSendFileCompletedEventHandler>(ref this.MyGeniusManagerSendFileCompletedHandlers, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
