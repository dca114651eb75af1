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
            add {
                // The field is read once before the loop; each retry then starts from the value
                // CompareExchange returned rather than rereading the field.
                sGetLogFTDItemp_FSCompletedEventHandler current = this.l;
                sGetLogFTDItemp_FSCompletedEventHandler sGetLogFTDItemp_FSCompletedEvent;
                // The loop condition casts both sides to object so that it tests reference
                // identity. The delegate == operator compares invocation lists by content, so it
                // could end the loop after a failed swap when an equal but different list had been
                // stored, dropping this subscription.
                do {
                    sGetLogFTDItemp_FSCompletedEvent = current;
                    // Delegates are immutable, so Combine builds a new list and leaves the old
                    // instance untouched; a list another thread has already read keeps its
                    // contents. With a null current value Combine returns the handler itself, so
                    // the first subscriber needs no special case; adding null leaves the list as
                    // it was.
                    sGetLogFTDItemp_FSCompletedEventHandler sGetLogFTDItemp_FSCompletedEvent2 = (sGetLogFTDItemp_FSCompletedEventHandler)System.Delegate.Combine(sGetLogFTDItemp_FSCompletedEvent, value);
                    // CompareExchange stores the combined delegate only if the field still holds
                    // the exact instance read before Combine. It always returns what the field
                    // held. A different value means another thread added or removed a handler in
                    // between, and the loop retries from that newer value, so neither change is
                    // lost and no lock is taken.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogFTDItemp_FSCompletedEventHandler>(ref this.l, sGetLogFTDItemp_FSCompletedEvent2, sGetLogFTDItemp_FSCompletedEvent);
                } while ((object)current != (object)sGetLogFTDItemp_FSCompletedEvent);
            }
            // Unsubscribing from a list that is null or lacks the handler is not an error; the
            // field keeps its value.
            remove {
                // As in add, the first read seeds the loop and later passes reuse the exchange
                // result.
                sGetLogFTDItemp_FSCompletedEventHandler current = this.l;
                sGetLogFTDItemp_FSCompletedEventHandler sGetLogFTDItemp_FSCompletedEvent;
                do {
                    sGetLogFTDItemp_FSCompletedEvent = current;
                    // Remove takes out the last occurrence of the handler's invocation list, so a
                    // handler added twice still runs once after one removal. A handler not in the
                    // list gives back the same instance, which the exchange writes back unchanged.
                    // Removing the only handler yields null.
                    sGetLogFTDItemp_FSCompletedEventHandler sGetLogFTDItemp_FSCompletedEvent2 = (sGetLogFTDItemp_FSCompletedEventHandler)System.Delegate.Remove(sGetLogFTDItemp_FSCompletedEvent, value);
                    // Same retry rule as in add: if a concurrent add or remove lands between the
                    // read and the swap, the exchange fails and the removal is redone against the
                    // newer list, keeping the other thread's change.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogFTDItemp_FSCompletedEventHandler>(ref this.l, sGetLogFTDItemp_FSCompletedEvent2, sGetLogFTDItemp_FSCompletedEvent);
                } while ((object)current != (object)sGetLogFTDItemp_FSCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove as sGetLogFTDItemp_FSCompleted. It has its own field, so a
        /// race on another event never forces a retry here.
        /// </summary>
        public event sGetLogIPtemp_FSCompletedEventHandler sGetLogIPtemp_FSCompleted {
            add {
                sGetLogIPtemp_FSCompletedEventHandler current = this.n;
                sGetLogIPtemp_FSCompletedEventHandler sGetLogIPtemp_FSCompletedEvent;
                do {
                    sGetLogIPtemp_FSCompletedEvent = current;
                    sGetLogIPtemp_FSCompletedEventHandler sGetLogIPtemp_FSCompletedEvent2 = (sGetLogIPtemp_FSCompletedEventHandler)System.Delegate.Combine(sGetLogIPtemp_FSCompletedEvent, value);
                    // Retries only while another thread changed this event's list between the read
                    // and the swap.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogIPtemp_FSCompletedEventHandler>(ref this.n, sGetLogIPtemp_FSCompletedEvent2, sGetLogIPtemp_FSCompletedEvent);
                } while ((object)current != (object)sGetLogIPtemp_FSCompletedEvent);
            }
            remove {
                sGetLogIPtemp_FSCompletedEventHandler current = this.n;
                sGetLogIPtemp_FSCompletedEventHandler sGetLogIPtemp_FSCompletedEvent;
                do {
                    sGetLogIPtemp_FSCompletedEvent = current;
                    sGetLogIPtemp_FSCompletedEventHandler sGetLogIPtemp_FSCompletedEvent2 = (sGetLogIPtemp_FSCompletedEventHandler)System.Delegate.Remove(sGetLogIPtemp_FSCompletedEvent, value);
                    // A failed swap repeats the removal on the list another thread has just
                    // stored.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogIPtemp_FSCompletedEventHandler>(ref this.n, sGetLogIPtemp_FSCompletedEvent2, sGetLogIPtemp_FSCompletedEvent);
                } while ((object)current != (object)sGetLogIPtemp_FSCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme; two threads subscribing at once both end up in the list, in the order their
        /// swaps succeeded.
        /// </summary>
        public event sGetLogClientTemp_FSCompletedEventHandler sGetLogClientTemp_FSCompleted {
            add {
                sGetLogClientTemp_FSCompletedEventHandler current = this.o;
                sGetLogClientTemp_FSCompletedEventHandler sGetLogClientTemp_FSCompletedEvent;
                do {
                    sGetLogClientTemp_FSCompletedEvent = current;
                    sGetLogClientTemp_FSCompletedEventHandler sGetLogClientTemp_FSCompletedEvent2 = (sGetLogClientTemp_FSCompletedEventHandler)System.Delegate.Combine(sGetLogClientTemp_FSCompletedEvent, value);
                    // The exchange succeeds only against the instance this pass combined from.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogClientTemp_FSCompletedEventHandler>(ref this.o, sGetLogClientTemp_FSCompletedEvent2, sGetLogClientTemp_FSCompletedEvent);
                } while ((object)current != (object)sGetLogClientTemp_FSCompletedEvent);
            }
            remove {
                sGetLogClientTemp_FSCompletedEventHandler current = this.o;
                sGetLogClientTemp_FSCompletedEventHandler sGetLogClientTemp_FSCompletedEvent;
                do {
                    sGetLogClientTemp_FSCompletedEvent = current;
                    sGetLogClientTemp_FSCompletedEventHandler sGetLogClientTemp_FSCompletedEvent2 = (sGetLogClientTemp_FSCompletedEventHandler)System.Delegate.Remove(sGetLogClientTemp_FSCompletedEvent, value);
                    // Removing a handler that was never added leaves the field holding the same
                    // instance.
                    current = System.Threading.Interlocked.CompareExchange<sGetLogClientTemp_FSCompletedEventHandler>(ref this.o, sGetLogClientTemp_FSCompletedEvent2, sGetLogClientTemp_FSCompletedEvent);
                } while ((object)current != (object)sGetLogClientTemp_FSCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for GetTrasdataMasterClientFileCompleted; handlers run in the order their
        /// add succeeded.
        /// </summary>
        public event GetTrasdataMasterClientFileCompletedEventHandler GetTrasdataMasterClientFileCompleted {
            add {
                GetTrasdataMasterClientFileCompletedEventHandler current = this.p;
                GetTrasdataMasterClientFileCompletedEventHandler getTrasdataMasterClientFileCompletedEvent;
                do {
                    getTrasdataMasterClientFileCompletedEvent = current;
                    GetTrasdataMasterClientFileCompletedEventHandler getTrasdataMasterClientFileCompletedEvent2 = (GetTrasdataMasterClientFileCompletedEventHandler)System.Delegate.Combine(getTrasdataMasterClientFileCompletedEvent, value);
                    // A lost race costs one more Combine on the newer list; the loop never gives
                    // up.
                    current = System.Threading.Interlocked.CompareExchange<GetTrasdataMasterClientFileCompletedEventHandler>(ref this.p, getTrasdataMasterClientFileCompletedEvent2, getTrasdataMasterClientFileCompletedEvent);
                } while ((object)current != (object)getTrasdataMasterClientFileCompletedEvent);
            }
            remove {
                GetTrasdataMasterClientFileCompletedEventHandler current = this.p;
                GetTrasdataMasterClientFileCompletedEventHandler getTrasdataMasterClientFileCompletedEvent;
                do {
                    getTrasdataMasterClientFileCompletedEvent = current;
                    GetTrasdataMasterClientFileCompletedEventHandler getTrasdataMasterClientFileCompletedEvent2 = (GetTrasdataMasterClientFileCompletedEventHandler)System.Delegate.Remove(getTrasdataMasterClientFileCompletedEvent, value);
                    // Removal of the last remaining handler stores null.
                    current = System.Threading.Interlocked.CompareExchange<GetTrasdataMasterClientFileCompletedEventHandler>(ref this.p, getTrasdataMasterClientFileCompletedEvent2, getTrasdataMasterClientFileCompletedEvent);
                } while ((object)current != (object)getTrasdataMasterClientFileCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same lock-free scheme; its field is touched by no other event shown here.
        /// </summary>
        public event GetMyGeniusFamEnabledCompletedEventHandler GetMyGeniusFamEnabledCompleted {
            add {
                GetMyGeniusFamEnabledCompletedEventHandler current = this.q;
                GetMyGeniusFamEnabledCompletedEventHandler getMyGeniusFamEnabledCompletedEvent;
                do {
                    getMyGeniusFamEnabledCompletedEvent = current;
                    GetMyGeniusFamEnabledCompletedEventHandler getMyGeniusFamEnabledCompletedEvent2 = (GetMyGeniusFamEnabledCompletedEventHandler)System.Delegate.Combine(getMyGeniusFamEnabledCompletedEvent, value);
                    // Retries until the field still holds the instance read at the start of the
                    // pass.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamEnabledCompletedEventHandler>(ref this.q, getMyGeniusFamEnabledCompletedEvent2, getMyGeniusFamEnabledCompletedEvent);
                } while ((object)current != (object)getMyGeniusFamEnabledCompletedEvent);
            }
            remove {
                GetMyGeniusFamEnabledCompletedEventHandler current = this.q;
                GetMyGeniusFamEnabledCompletedEventHandler getMyGeniusFamEnabledCompletedEvent;
                do {
                    getMyGeniusFamEnabledCompletedEvent = current;
                    GetMyGeniusFamEnabledCompletedEventHandler getMyGeniusFamEnabledCompletedEvent2 = (GetMyGeniusFamEnabledCompletedEventHandler)System.Delegate.Remove(getMyGeniusFamEnabledCompletedEvent, value);
                    // Concurrent removals of different handlers both take effect, one after the
                    // other's swap.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamEnabledCompletedEventHandler>(ref this.q, getMyGeniusFamEnabledCompletedEvent2, getMyGeniusFamEnabledCompletedEvent);
                } while ((object)current != (object)getMyGeniusFamEnabledCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusDeviceListCompleted.
        /// </summary>
        public event GetMyGeniusDeviceListCompletedEventHandler GetMyGeniusDeviceListCompleted {
            add {
                GetMyGeniusDeviceListCompletedEventHandler current = this.r;
                GetMyGeniusDeviceListCompletedEventHandler getMyGeniusDeviceListCompletedEvent;
                do {
                    getMyGeniusDeviceListCompletedEvent = current;
                    GetMyGeniusDeviceListCompletedEventHandler getMyGeniusDeviceListCompletedEvent2 = (GetMyGeniusDeviceListCompletedEventHandler)System.Delegate.Combine(getMyGeniusDeviceListCompletedEvent, value);
                    // Combine never changes the list another thread may be invoking, so a running
                    // invocation is not affected.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceListCompletedEventHandler>(ref this.r, getMyGeniusDeviceListCompletedEvent2, getMyGeniusDeviceListCompletedEvent);
                } while ((object)current != (object)getMyGeniusDeviceListCompletedEvent);
            }
            remove {
                GetMyGeniusDeviceListCompletedEventHandler current = this.r;
                GetMyGeniusDeviceListCompletedEventHandler getMyGeniusDeviceListCompletedEvent;
                do {
                    getMyGeniusDeviceListCompletedEvent = current;
                    GetMyGeniusDeviceListCompletedEventHandler getMyGeniusDeviceListCompletedEvent2 = (GetMyGeniusDeviceListCompletedEventHandler)System.Delegate.Remove(getMyGeniusDeviceListCompletedEvent, value);
                    // Removal matches by the handler's target and method; a separately created
                    // delegate for the same method and target also matches.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceListCompletedEventHandler>(ref this.r, getMyGeniusDeviceListCompletedEvent2, getMyGeniusDeviceListCompletedEvent);
                } while ((object)current != (object)getMyGeniusDeviceListCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusDeviceInfoCompleted.
        /// </summary>
        public event GetMyGeniusDeviceInfoCompletedEventHandler GetMyGeniusDeviceInfoCompleted {
            add {
                GetMyGeniusDeviceInfoCompletedEventHandler current = this.s;
                GetMyGeniusDeviceInfoCompletedEventHandler getMyGeniusDeviceInfoCompletedEvent;
                do {
                    getMyGeniusDeviceInfoCompletedEvent = current;
                    GetMyGeniusDeviceInfoCompletedEventHandler getMyGeniusDeviceInfoCompletedEvent2 = (GetMyGeniusDeviceInfoCompletedEventHandler)System.Delegate.Combine(getMyGeniusDeviceInfoCompletedEvent, value);
                    // The swap is retried with the freshly returned list, not a reread of the
                    // field.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceInfoCompletedEventHandler>(ref this.s, getMyGeniusDeviceInfoCompletedEvent2, getMyGeniusDeviceInfoCompletedEvent);
                } while ((object)current != (object)getMyGeniusDeviceInfoCompletedEvent);
            }
            remove {
                GetMyGeniusDeviceInfoCompletedEventHandler current = this.s;
                GetMyGeniusDeviceInfoCompletedEventHandler getMyGeniusDeviceInfoCompletedEvent;
                do {
                    getMyGeniusDeviceInfoCompletedEvent = current;
                    GetMyGeniusDeviceInfoCompletedEventHandler getMyGeniusDeviceInfoCompletedEvent2 = (GetMyGeniusDeviceInfoCompletedEventHandler)System.Delegate.Remove(getMyGeniusDeviceInfoCompletedEvent, value);
                    // If the handler appears twice, only the later-added copy goes.
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusDeviceInfoCompletedEventHandler>(ref this.s, getMyGeniusDeviceInfoCompletedEvent2, getMyGeniusDeviceInfoCompletedEvent);
                } while ((object)current != (object)getMyGeniusDeviceInfoCompletedEvent);
            }
        }
        
        /// <summary>
        /// SetMyGeniusStatusCompleted and the numbered variants below each keep a separate handler
        /// list; subscribing to one does not subscribe to the others.
        /// </summary>
        public event SetMyGeniusStatusCompletedEventHandler SetMyGeniusStatusCompleted {
            add {
                SetMyGeniusStatusCompletedEventHandler current = this.t;
                SetMyGeniusStatusCompletedEventHandler setMyGeniusStatusCompletedEvent;
                do {
                    setMyGeniusStatusCompletedEvent = current;
                    SetMyGeniusStatusCompletedEventHandler setMyGeniusStatusCompletedEvent2 = (SetMyGeniusStatusCompletedEventHandler)System.Delegate.Combine(setMyGeniusStatusCompletedEvent, value);
                    // Exchange fails and loops only on a concurrent change to this same list.
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatusCompletedEventHandler>(ref this.t, setMyGeniusStatusCompletedEvent2, setMyGeniusStatusCompletedEvent);
                } while ((object)current != (object)setMyGeniusStatusCompletedEvent);
            }
            remove {
                SetMyGeniusStatusCompletedEventHandler current = this.t;
                SetMyGeniusStatusCompletedEventHandler setMyGeniusStatusCompletedEvent;
                do {
                    setMyGeniusStatusCompletedEvent = current;
                    SetMyGeniusStatusCompletedEventHandler setMyGeniusStatusCompletedEvent2 = (SetMyGeniusStatusCompletedEventHandler)System.Delegate.Remove(setMyGeniusStatusCompletedEvent, value);
                    // An absent handler leaves the list unchanged.
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatusCompletedEventHandler>(ref this.t, setMyGeniusStatusCompletedEvent2, setMyGeniusStatusCompletedEvent);
                } while ((object)current != (object)setMyGeniusStatusCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme; separate from SetMyGeniusStatusCompleted.
        /// </summary>
        public event SetMyGeniusStatus2CompletedEventHandler SetMyGeniusStatus2Completed {
            add {
                SetMyGeniusStatus2CompletedEventHandler current = this.u;
                SetMyGeniusStatus2CompletedEventHandler setMyGeniusStatus2CompletedEvent;
                do {
                    setMyGeniusStatus2CompletedEvent = current;
                    SetMyGeniusStatus2CompletedEventHandler setMyGeniusStatus2CompletedEvent2 = (SetMyGeniusStatus2CompletedEventHandler)System.Delegate.Combine(setMyGeniusStatus2CompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus2CompletedEventHandler>(ref this.u, setMyGeniusStatus2CompletedEvent2, setMyGeniusStatus2CompletedEvent);
                } while ((object)current != (object)setMyGeniusStatus2CompletedEvent);
            }
            remove {
                SetMyGeniusStatus2CompletedEventHandler current = this.u;
                SetMyGeniusStatus2CompletedEventHandler setMyGeniusStatus2CompletedEvent;
                do {
                    setMyGeniusStatus2CompletedEvent = current;
                    SetMyGeniusStatus2CompletedEventHandler setMyGeniusStatus2CompletedEvent2 = (SetMyGeniusStatus2CompletedEventHandler)System.Delegate.Remove(setMyGeniusStatus2CompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus2CompletedEventHandler>(ref this.u, setMyGeniusStatus2CompletedEvent2, setMyGeniusStatus2CompletedEvent);
                } while ((object)current != (object)setMyGeniusStatus2CompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme; separate from the other status events.
        /// </summary>
        public event SetMyGeniusStatus3CompletedEventHandler SetMyGeniusStatus3Completed {
            add {
                SetMyGeniusStatus3CompletedEventHandler current = this.v;
                SetMyGeniusStatus3CompletedEventHandler setMyGeniusStatus3CompletedEvent;
                do {
                    setMyGeniusStatus3CompletedEvent = current;
                    SetMyGeniusStatus3CompletedEventHandler setMyGeniusStatus3CompletedEvent2 = (SetMyGeniusStatus3CompletedEventHandler)System.Delegate.Combine(setMyGeniusStatus3CompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus3CompletedEventHandler>(ref this.v, setMyGeniusStatus3CompletedEvent2, setMyGeniusStatus3CompletedEvent);
                } while ((object)current != (object)setMyGeniusStatus3CompletedEvent);
            }
            remove {
                SetMyGeniusStatus3CompletedEventHandler current = this.v;
                SetMyGeniusStatus3CompletedEventHandler setMyGeniusStatus3CompletedEvent;
                do {
                    setMyGeniusStatus3CompletedEvent = current;
                    SetMyGeniusStatus3CompletedEventHandler setMyGeniusStatus3CompletedEvent2 = (SetMyGeniusStatus3CompletedEventHandler)System.Delegate.Remove(setMyGeniusStatus3CompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus3CompletedEventHandler>(ref this.v, setMyGeniusStatus3CompletedEvent2, setMyGeniusStatus3CompletedEvent);
                } while ((object)current != (object)setMyGeniusStatus3CompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme; separate from the other status events.
        /// </summary>
        public event SetMyGeniusStatus4CompletedEventHandler SetMyGeniusStatus4Completed {
            add {
                SetMyGeniusStatus4CompletedEventHandler current = this.w;
                SetMyGeniusStatus4CompletedEventHandler setMyGeniusStatus4CompletedEvent;
                do {
                    setMyGeniusStatus4CompletedEvent = current;
                    SetMyGeniusStatus4CompletedEventHandler setMyGeniusStatus4CompletedEvent2 = (SetMyGeniusStatus4CompletedEventHandler)System.Delegate.Combine(setMyGeniusStatus4CompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus4CompletedEventHandler>(ref this.w, setMyGeniusStatus4CompletedEvent2, setMyGeniusStatus4CompletedEvent);
                } while ((object)current != (object)setMyGeniusStatus4CompletedEvent);
            }
            remove {
                SetMyGeniusStatus4CompletedEventHandler current = this.w;
                SetMyGeniusStatus4CompletedEventHandler setMyGeniusStatus4CompletedEvent;
                do {
                    setMyGeniusStatus4CompletedEvent = current;
                    SetMyGeniusStatus4CompletedEventHandler setMyGeniusStatus4CompletedEvent2 = (SetMyGeniusStatus4CompletedEventHandler)System.Delegate.Remove(setMyGeniusStatus4CompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusStatus4CompletedEventHandler>(ref this.w, setMyGeniusStatus4CompletedEvent2, setMyGeniusStatus4CompletedEvent);
                } while ((object)current != (object)setMyGeniusStatus4CompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for ReqMyGeniusChangeFamCompleted.
        /// </summary>
        public event ReqMyGeniusChangeFamCompletedEventHandler ReqMyGeniusChangeFamCompleted {
            add {
                ReqMyGeniusChangeFamCompletedEventHandler current = this.z;
                ReqMyGeniusChangeFamCompletedEventHandler reqMyGeniusChangeFamCompletedEvent;
                do {
                    reqMyGeniusChangeFamCompletedEvent = current;
                    ReqMyGeniusChangeFamCompletedEventHandler reqMyGeniusChangeFamCompletedEvent2 = (ReqMyGeniusChangeFamCompletedEventHandler)System.Delegate.Combine(reqMyGeniusChangeFamCompletedEvent, value);
                    // Retries until no other thread has swapped this list since it was read.
                    current = System.Threading.Interlocked.CompareExchange<ReqMyGeniusChangeFamCompletedEventHandler>(ref this.z, reqMyGeniusChangeFamCompletedEvent2, reqMyGeniusChangeFamCompletedEvent);
                } while ((object)current != (object)reqMyGeniusChangeFamCompletedEvent);
            }
            remove {
                ReqMyGeniusChangeFamCompletedEventHandler current = this.z;
                ReqMyGeniusChangeFamCompletedEventHandler reqMyGeniusChangeFamCompletedEvent;
                do {
                    reqMyGeniusChangeFamCompletedEvent = current;
                    ReqMyGeniusChangeFamCompletedEventHandler reqMyGeniusChangeFamCompletedEvent2 = (ReqMyGeniusChangeFamCompletedEventHandler)System.Delegate.Remove(reqMyGeniusChangeFamCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<ReqMyGeniusChangeFamCompletedEventHandler>(ref this.z, reqMyGeniusChangeFamCompletedEvent2, reqMyGeniusChangeFamCompletedEvent);
                } while ((object)current != (object)reqMyGeniusChangeFamCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusManagerKeyCompleted.
        /// </summary>
        public event GetMyGeniusManagerKeyCompletedEventHandler GetMyGeniusManagerKeyCompleted {
            add {
                GetMyGeniusManagerKeyCompletedEventHandler current = this.aa;
                GetMyGeniusManagerKeyCompletedEventHandler getMyGeniusManagerKeyCompletedEvent;
                do {
                    getMyGeniusManagerKeyCompletedEvent = current;
                    GetMyGeniusManagerKeyCompletedEventHandler getMyGeniusManagerKeyCompletedEvent2 = (GetMyGeniusManagerKeyCompletedEventHandler)System.Delegate.Combine(getMyGeniusManagerKeyCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusManagerKeyCompletedEventHandler>(ref this.aa, getMyGeniusManagerKeyCompletedEvent2, getMyGeniusManagerKeyCompletedEvent);
                } while ((object)current != (object)getMyGeniusManagerKeyCompletedEvent);
            }
            remove {
                GetMyGeniusManagerKeyCompletedEventHandler current = this.aa;
                GetMyGeniusManagerKeyCompletedEventHandler getMyGeniusManagerKeyCompletedEvent;
                do {
                    getMyGeniusManagerKeyCompletedEvent = current;
                    GetMyGeniusManagerKeyCompletedEventHandler getMyGeniusManagerKeyCompletedEvent2 = (GetMyGeniusManagerKeyCompletedEventHandler)System.Delegate.Remove(getMyGeniusManagerKeyCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusManagerKeyCompletedEventHandler>(ref this.aa, getMyGeniusManagerKeyCompletedEvent2, getMyGeniusManagerKeyCompletedEvent);
                } while ((object)current != (object)getMyGeniusManagerKeyCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusCodFamCompleted.
        /// </summary>
        public event SetMyGeniusCodFamCompletedEventHandler SetMyGeniusCodFamCompleted {
            add {
                SetMyGeniusCodFamCompletedEventHandler current = this.ab;
                SetMyGeniusCodFamCompletedEventHandler setMyGeniusCodFamCompletedEvent;
                do {
                    setMyGeniusCodFamCompletedEvent = current;
                    SetMyGeniusCodFamCompletedEventHandler setMyGeniusCodFamCompletedEvent2 = (SetMyGeniusCodFamCompletedEventHandler)System.Delegate.Combine(setMyGeniusCodFamCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusCodFamCompletedEventHandler>(ref this.ab, setMyGeniusCodFamCompletedEvent2, setMyGeniusCodFamCompletedEvent);
                } while ((object)current != (object)setMyGeniusCodFamCompletedEvent);
            }
            remove {
                SetMyGeniusCodFamCompletedEventHandler current = this.ab;
                SetMyGeniusCodFamCompletedEventHandler setMyGeniusCodFamCompletedEvent;
                do {
                    setMyGeniusCodFamCompletedEvent = current;
                    SetMyGeniusCodFamCompletedEventHandler setMyGeniusCodFamCompletedEvent2 = (SetMyGeniusCodFamCompletedEventHandler)System.Delegate.Remove(setMyGeniusCodFamCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusCodFamCompletedEventHandler>(ref this.ab, setMyGeniusCodFamCompletedEvent2, setMyGeniusCodFamCompletedEvent);
                } while ((object)current != (object)setMyGeniusCodFamCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for IsMyGeniusABLnecCompleted.
        /// </summary>
        public event IsMyGeniusABLnecCompletedEventHandler IsMyGeniusABLnecCompleted {
            add {
                IsMyGeniusABLnecCompletedEventHandler current = this.ac;
                IsMyGeniusABLnecCompletedEventHandler isMyGeniusABLnecCompletedEvent;
                do {
                    isMyGeniusABLnecCompletedEvent = current;
                    IsMyGeniusABLnecCompletedEventHandler isMyGeniusABLnecCompletedEvent2 = (IsMyGeniusABLnecCompletedEventHandler)System.Delegate.Combine(isMyGeniusABLnecCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusABLnecCompletedEventHandler>(ref this.ac, isMyGeniusABLnecCompletedEvent2, isMyGeniusABLnecCompletedEvent);
                } while ((object)current != (object)isMyGeniusABLnecCompletedEvent);
            }
            remove {
                IsMyGeniusABLnecCompletedEventHandler current = this.ac;
                IsMyGeniusABLnecCompletedEventHandler isMyGeniusABLnecCompletedEvent;
                do {
                    isMyGeniusABLnecCompletedEvent = current;
                    IsMyGeniusABLnecCompletedEventHandler isMyGeniusABLnecCompletedEvent2 = (IsMyGeniusABLnecCompletedEventHandler)System.Delegate.Remove(isMyGeniusABLnecCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusABLnecCompletedEventHandler>(ref this.ac, isMyGeniusABLnecCompletedEvent2, isMyGeniusABLnecCompletedEvent);
                } while ((object)current != (object)isMyGeniusABLnecCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for IsMyGeniusInAttesaCambioCompleted.
        /// </summary>
        public event IsMyGeniusInAttesaCambioCompletedEventHandler IsMyGeniusInAttesaCambioCompleted {
            add {
                IsMyGeniusInAttesaCambioCompletedEventHandler current = this.ad;
                IsMyGeniusInAttesaCambioCompletedEventHandler isMyGeniusInAttesaCambioCompletedEvent;
                do {
                    isMyGeniusInAttesaCambioCompletedEvent = current;
                    IsMyGeniusInAttesaCambioCompletedEventHandler isMyGeniusInAttesaCambioCompletedEvent2 = (IsMyGeniusInAttesaCambioCompletedEventHandler)System.Delegate.Combine(isMyGeniusInAttesaCambioCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusInAttesaCambioCompletedEventHandler>(ref this.ad, isMyGeniusInAttesaCambioCompletedEvent2, isMyGeniusInAttesaCambioCompletedEvent);
                } while ((object)current != (object)isMyGeniusInAttesaCambioCompletedEvent);
            }
            remove {
                IsMyGeniusInAttesaCambioCompletedEventHandler current = this.ad;
                IsMyGeniusInAttesaCambioCompletedEventHandler isMyGeniusInAttesaCambioCompletedEvent;
                do {
                    isMyGeniusInAttesaCambioCompletedEvent = current;
                    IsMyGeniusInAttesaCambioCompletedEventHandler isMyGeniusInAttesaCambioCompletedEvent2 = (IsMyGeniusInAttesaCambioCompletedEventHandler)System.Delegate.Remove(isMyGeniusInAttesaCambioCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<IsMyGeniusInAttesaCambioCompletedEventHandler>(ref this.ad, isMyGeniusInAttesaCambioCompletedEvent2, isMyGeniusInAttesaCambioCompletedEvent);
                } while ((object)current != (object)isMyGeniusInAttesaCambioCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusNoteCompleted.
        /// </summary>
        public event SetMyGeniusNoteCompletedEventHandler SetMyGeniusNoteCompleted {
            add {
                SetMyGeniusNoteCompletedEventHandler current = this.ae;
                SetMyGeniusNoteCompletedEventHandler setMyGeniusNoteCompletedEvent;
                do {
                    setMyGeniusNoteCompletedEvent = current;
                    SetMyGeniusNoteCompletedEventHandler setMyGeniusNoteCompletedEvent2 = (SetMyGeniusNoteCompletedEventHandler)System.Delegate.Combine(setMyGeniusNoteCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusNoteCompletedEventHandler>(ref this.ae, setMyGeniusNoteCompletedEvent2, setMyGeniusNoteCompletedEvent);
                } while ((object)current != (object)setMyGeniusNoteCompletedEvent);
            }
            remove {
                SetMyGeniusNoteCompletedEventHandler current = this.ae;
                SetMyGeniusNoteCompletedEventHandler setMyGeniusNoteCompletedEvent;
                do {
                    setMyGeniusNoteCompletedEvent = current;
                    SetMyGeniusNoteCompletedEventHandler setMyGeniusNoteCompletedEvent2 = (SetMyGeniusNoteCompletedEventHandler)System.Delegate.Remove(setMyGeniusNoteCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusNoteCompletedEventHandler>(ref this.ae, setMyGeniusNoteCompletedEvent2, setMyGeniusNoteCompletedEvent);
                } while ((object)current != (object)setMyGeniusNoteCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusAggForzCompleted.
        /// </summary>
        public event SetMyGeniusAggForzCompletedEventHandler SetMyGeniusAggForzCompleted {
            add {
                SetMyGeniusAggForzCompletedEventHandler current = this.af;
                SetMyGeniusAggForzCompletedEventHandler setMyGeniusAggForzCompletedEvent;
                do {
                    setMyGeniusAggForzCompletedEvent = current;
                    SetMyGeniusAggForzCompletedEventHandler setMyGeniusAggForzCompletedEvent2 = (SetMyGeniusAggForzCompletedEventHandler)System.Delegate.Combine(setMyGeniusAggForzCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusAggForzCompletedEventHandler>(ref this.af, setMyGeniusAggForzCompletedEvent2, setMyGeniusAggForzCompletedEvent);
                } while ((object)current != (object)setMyGeniusAggForzCompletedEvent);
            }
            remove {
                SetMyGeniusAggForzCompletedEventHandler current = this.af;
                SetMyGeniusAggForzCompletedEventHandler setMyGeniusAggForzCompletedEvent;
                do {
                    setMyGeniusAggForzCompletedEvent = current;
                    SetMyGeniusAggForzCompletedEventHandler setMyGeniusAggForzCompletedEvent2 = (SetMyGeniusAggForzCompletedEventHandler)System.Delegate.Remove(setMyGeniusAggForzCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusAggForzCompletedEventHandler>(ref this.af, setMyGeniusAggForzCompletedEvent2, setMyGeniusAggForzCompletedEvent);
                } while ((object)current != (object)setMyGeniusAggForzCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusFileModCompleted.
        /// </summary>
        public event SetMyGeniusFileModCompletedEventHandler SetMyGeniusFileModCompleted {
            add {
                SetMyGeniusFileModCompletedEventHandler current = this.ag;
                SetMyGeniusFileModCompletedEventHandler setMyGeniusFileModCompletedEvent;
                do {
                    setMyGeniusFileModCompletedEvent = current;
                    SetMyGeniusFileModCompletedEventHandler setMyGeniusFileModCompletedEvent2 = (SetMyGeniusFileModCompletedEventHandler)System.Delegate.Combine(setMyGeniusFileModCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusFileModCompletedEventHandler>(ref this.ag, setMyGeniusFileModCompletedEvent2, setMyGeniusFileModCompletedEvent);
                } while ((object)current != (object)setMyGeniusFileModCompletedEvent);
            }
            remove {
                SetMyGeniusFileModCompletedEventHandler current = this.ag;
                SetMyGeniusFileModCompletedEventHandler setMyGeniusFileModCompletedEvent;
                do {
                    setMyGeniusFileModCompletedEvent = current;
                    SetMyGeniusFileModCompletedEventHandler setMyGeniusFileModCompletedEvent2 = (SetMyGeniusFileModCompletedEventHandler)System.Delegate.Remove(setMyGeniusFileModCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusFileModCompletedEventHandler>(ref this.ag, setMyGeniusFileModCompletedEvent2, setMyGeniusFileModCompletedEvent);
                } while ((object)current != (object)setMyGeniusFileModCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for SetMyGeniusInfoCompleted.
        /// </summary>
        public event SetMyGeniusInfoCompletedEventHandler SetMyGeniusInfoCompleted {
            add {
                SetMyGeniusInfoCompletedEventHandler current = this.ah;
                SetMyGeniusInfoCompletedEventHandler setMyGeniusInfoCompletedEvent;
                do {
                    setMyGeniusInfoCompletedEvent = current;
                    SetMyGeniusInfoCompletedEventHandler setMyGeniusInfoCompletedEvent2 = (SetMyGeniusInfoCompletedEventHandler)System.Delegate.Combine(setMyGeniusInfoCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusInfoCompletedEventHandler>(ref this.ah, setMyGeniusInfoCompletedEvent2, setMyGeniusInfoCompletedEvent);
                } while ((object)current != (object)setMyGeniusInfoCompletedEvent);
            }
            remove {
                SetMyGeniusInfoCompletedEventHandler current = this.ah;
                SetMyGeniusInfoCompletedEventHandler setMyGeniusInfoCompletedEvent;
                do {
                    setMyGeniusInfoCompletedEvent = current;
                    SetMyGeniusInfoCompletedEventHandler setMyGeniusInfoCompletedEvent2 = (SetMyGeniusInfoCompletedEventHandler)System.Delegate.Remove(setMyGeniusInfoCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<SetMyGeniusInfoCompletedEventHandler>(ref this.ah, setMyGeniusInfoCompletedEvent2, setMyGeniusInfoCompletedEvent);
                } while ((object)current != (object)setMyGeniusInfoCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusResetDispCompleted.
        /// </summary>
        public event GetMyGeniusResetDispCompletedEventHandler GetMyGeniusResetDispCompleted {
            add {
                GetMyGeniusResetDispCompletedEventHandler current = this.ai;
                GetMyGeniusResetDispCompletedEventHandler getMyGeniusResetDispCompletedEvent;
                do {
                    getMyGeniusResetDispCompletedEvent = current;
                    GetMyGeniusResetDispCompletedEventHandler getMyGeniusResetDispCompletedEvent2 = (GetMyGeniusResetDispCompletedEventHandler)System.Delegate.Combine(getMyGeniusResetDispCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusResetDispCompletedEventHandler>(ref this.ai, getMyGeniusResetDispCompletedEvent2, getMyGeniusResetDispCompletedEvent);
                } while ((object)current != (object)getMyGeniusResetDispCompletedEvent);
            }
            remove {
                GetMyGeniusResetDispCompletedEventHandler current = this.ai;
                GetMyGeniusResetDispCompletedEventHandler getMyGeniusResetDispCompletedEvent;
                do {
                    getMyGeniusResetDispCompletedEvent = current;
                    GetMyGeniusResetDispCompletedEventHandler getMyGeniusResetDispCompletedEvent2 = (GetMyGeniusResetDispCompletedEventHandler)System.Delegate.Remove(getMyGeniusResetDispCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusResetDispCompletedEventHandler>(ref this.ai, getMyGeniusResetDispCompletedEvent2, getMyGeniusResetDispCompletedEvent);
                } while ((object)current != (object)getMyGeniusResetDispCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for CancReqMyGeniusCompleted.
        /// </summary>
        public event CancReqMyGeniusCompletedEventHandler CancReqMyGeniusCompleted {
            add {
                CancReqMyGeniusCompletedEventHandler current = this.aj;
                CancReqMyGeniusCompletedEventHandler cancReqMyGeniusCompletedEvent;
                do {
                    cancReqMyGeniusCompletedEvent = current;
                    CancReqMyGeniusCompletedEventHandler cancReqMyGeniusCompletedEvent2 = (CancReqMyGeniusCompletedEventHandler)System.Delegate.Combine(cancReqMyGeniusCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<CancReqMyGeniusCompletedEventHandler>(ref this.aj, cancReqMyGeniusCompletedEvent2, cancReqMyGeniusCompletedEvent);
                } while ((object)current != (object)cancReqMyGeniusCompletedEvent);
            }
            remove {
                CancReqMyGeniusCompletedEventHandler current = this.aj;
                CancReqMyGeniusCompletedEventHandler cancReqMyGeniusCompletedEvent;
                do {
                    cancReqMyGeniusCompletedEvent = current;
                    CancReqMyGeniusCompletedEventHandler cancReqMyGeniusCompletedEvent2 = (CancReqMyGeniusCompletedEventHandler)System.Delegate.Remove(cancReqMyGeniusCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<CancReqMyGeniusCompletedEventHandler>(ref this.aj, cancReqMyGeniusCompletedEvent2, cancReqMyGeniusCompletedEvent);
                } while ((object)current != (object)cancReqMyGeniusCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for GetMyGeniusFamNameCompleted.
        /// </summary>
        public event GetMyGeniusFamNameCompletedEventHandler GetMyGeniusFamNameCompleted {
            add {
                GetMyGeniusFamNameCompletedEventHandler current = this.ak;
                GetMyGeniusFamNameCompletedEventHandler getMyGeniusFamNameCompletedEvent;
                do {
                    getMyGeniusFamNameCompletedEvent = current;
                    GetMyGeniusFamNameCompletedEventHandler getMyGeniusFamNameCompletedEvent2 = (GetMyGeniusFamNameCompletedEventHandler)System.Delegate.Combine(getMyGeniusFamNameCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamNameCompletedEventHandler>(ref this.ak, getMyGeniusFamNameCompletedEvent2, getMyGeniusFamNameCompletedEvent);
                } while ((object)current != (object)getMyGeniusFamNameCompletedEvent);
            }
            remove {
                GetMyGeniusFamNameCompletedEventHandler current = this.ak;
                GetMyGeniusFamNameCompletedEventHandler getMyGeniusFamNameCompletedEvent;
                do {
                    getMyGeniusFamNameCompletedEvent = current;
                    GetMyGeniusFamNameCompletedEventHandler getMyGeniusFamNameCompletedEvent2 = (GetMyGeniusFamNameCompletedEventHandler)System.Delegate.Remove(getMyGeniusFamNameCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<GetMyGeniusFamNameCompletedEventHandler>(ref this.ak, getMyGeniusFamNameCompletedEvent2, getMyGeniusFamNameCompletedEvent);
                } while ((object)current != (object)getMyGeniusFamNameCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for bRegSWinfoCompleted.
        /// </summary>
        public event bRegSWinfoCompletedEventHandler bRegSWinfoCompleted {
            add {
                bRegSWinfoCompletedEventHandler current = this.al;
                bRegSWinfoCompletedEventHandler bRegSWinfoCompletedEvent;
                do {
                    bRegSWinfoCompletedEvent = current;
                    bRegSWinfoCompletedEventHandler bRegSWinfoCompletedEvent2 = (bRegSWinfoCompletedEventHandler)System.Delegate.Combine(bRegSWinfoCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<bRegSWinfoCompletedEventHandler>(ref this.al, bRegSWinfoCompletedEvent2, bRegSWinfoCompletedEvent);
                } while ((object)current != (object)bRegSWinfoCompletedEvent);
            }
            remove {
                bRegSWinfoCompletedEventHandler current = this.al;
                bRegSWinfoCompletedEventHandler bRegSWinfoCompletedEvent;
                do {
                    bRegSWinfoCompletedEvent = current;
                    bRegSWinfoCompletedEventHandler bRegSWinfoCompletedEvent2 = (bRegSWinfoCompletedEventHandler)System.Delegate.Remove(bRegSWinfoCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<bRegSWinfoCompletedEventHandler>(ref this.al, bRegSWinfoCompletedEvent2, bRegSWinfoCompletedEvent);
                } while ((object)current != (object)bRegSWinfoCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for MyGeniusManagerGetFileListCompleted.
        /// </summary>
        public event MyGeniusManagerGetFileListCompletedEventHandler MyGeniusManagerGetFileListCompleted {
            add {
                MyGeniusManagerGetFileListCompletedEventHandler current = this.am;
                MyGeniusManagerGetFileListCompletedEventHandler myGeniusManagerGetFileListCompletedEvent;
                do {
                    myGeniusManagerGetFileListCompletedEvent = current;
                    MyGeniusManagerGetFileListCompletedEventHandler myGeniusManagerGetFileListCompletedEvent2 = (MyGeniusManagerGetFileListCompletedEventHandler)System.Delegate.Combine(myGeniusManagerGetFileListCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerGetFileListCompletedEventHandler>(ref this.am, myGeniusManagerGetFileListCompletedEvent2, myGeniusManagerGetFileListCompletedEvent);
                } while ((object)current != (object)myGeniusManagerGetFileListCompletedEvent);
            }
            remove {
                MyGeniusManagerGetFileListCompletedEventHandler current = this.am;
                MyGeniusManagerGetFileListCompletedEventHandler myGeniusManagerGetFileListCompletedEvent;
                do {
                    myGeniusManagerGetFileListCompletedEvent = current;
                    MyGeniusManagerGetFileListCompletedEventHandler myGeniusManagerGetFileListCompletedEvent2 = (MyGeniusManagerGetFileListCompletedEventHandler)System.Delegate.Remove(myGeniusManagerGetFileListCompletedEvent, value);
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerGetFileListCompletedEventHandler>(ref this.am, myGeniusManagerGetFileListCompletedEvent2, myGeniusManagerGetFileListCompletedEvent);
                } while ((object)current != (object)myGeniusManagerGetFileListCompletedEvent);
            }
        }
        
        /// <summary>
        /// Same scheme for MyGeniusManagerSendFileCompleted. Adding or removing here never waits on
        /// a lock, so it cannot block behind a handler of any other event.
        /// </summary>
        public event MyGeniusManagerSendFileCompletedEventHandler MyGeniusManagerSendFileCompleted {
            add {
                MyGeniusManagerSendFileCompletedEventHandler current = this.an;
                MyGeniusManagerSendFileCompletedEventHandler myGeniusManagerSendFileCompletedEvent;
                do {
                    myGeniusManagerSendFileCompletedEvent = current;
                    MyGeniusManagerSendFileCompletedEventHandler myGeniusManagerSendFileCompletedEvent2 = (MyGeniusManagerSendFileCompletedEventHandler)System.Delegate.Combine(myGeniusManagerSendFileCompletedEvent, value);
                    // Retries only after a concurrent change to this list, starting from the value
                    // the exchange returned.
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerSendFileCompletedEventHandler>(ref this.an, myGeniusManagerSendFileCompletedEvent2, myGeniusManagerSendFileCompletedEvent);
                } while ((object)current != (object)myGeniusManagerSendFileCompletedEvent);
            }
            remove {
                MyGeniusManagerSendFileCompletedEventHandler current = this.an;
                MyGeniusManagerSendFileCompletedEventHandler myGeniusManagerSendFileCompletedEvent;
                do {
                    myGeniusManagerSendFileCompletedEvent = current;
                    MyGeniusManagerSendFileCompletedEventHandler myGeniusManagerSendFileCompletedEvent2 = (MyGeniusManagerSendFileCompletedEventHandler)System.Delegate.Remove(myGeniusManagerSendFileCompletedEvent, value);
                    // Removing from an empty list returns null and the exchange stores null again.
                    current = System.Threading.Interlocked.CompareExchange<MyGeniusManagerSendFileCompletedEventHandler>(ref this.an, myGeniusManagerSendFileCompletedEvent2, myGeniusManagerSendFileCompletedEvent);
                } while ((object)current != (object)myGeniusManagerSendFileCompletedEvent);
            }
        }
    }
}
