/*
 * Implements subscribe and unsubscribe for a series of events on the partial FileService class, a
 * SoapHttpClientProtocol client, with each event keeping its handlers as an immutable delegate
 * list in its own instance field. Every add builds a new list with Delegate.Combine and every
 * remove builds one with Delegate.Remove. The new list is then published with
 * Interlocked.CompareExchange in a retry loop that runs until the field still holds the list the
 * new one was built from. No lock is taken and no state is shared between events: an event's add
 * and remove contend only on that event's field. These accessors only change which delegates the
 * fields hold; none of them invokes a handler.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MyGeniusClient.com.welnovan.services {
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event MyGeniusManagerGetFileStreamCompletedEventHandler MyGeniusManagerGetFileStreamCompleted
        {
            // Subscribes without taking a lock. A delegate's invocation list can't be changed in
            // place, so adding a handler means building a new list and swapping it into MyGeniusManagerGetFileStreamCompletedHandlers. The
            // loop below makes that swap atomic when other threads add or remove at the same
            // moment.
            add
            {
                // Seeds the first attempt with the list currently in the field; null here means
                // nobody is subscribed, and Delegate.Combine treats null as an empty list, so the
                // first add stores value on its own.
                MyGeniusManagerGetFileStreamCompletedEventHandler MyGeniusManagerGetFileStreamCompleted_handler = this.MyGeniusManagerGetFileStreamCompletedHandlers;
                // The snapshot the new list is built from. CompareExchange writes only while MyGeniusManagerGetFileStreamCompletedHandlers
                // still holds this exact reference.
                MyGeniusManagerGetFileStreamCompletedEventHandler MyGeniusManagerGetFileStreamCompleted_previous;
                // A do-while, so the body always runs at least once: even with no other thread
                // present, an add costs one Combine and one CompareExchange.
                do
                {
                    MyGeniusManagerGetFileStreamCompleted_previous = MyGeniusManagerGetFileStreamCompleted_handler;
                    // The cast is needed because Delegate.Combine is declared to return
                    // System.Delegate. Combine builds a new delegate whose invocation list is the
                    // snapshot's entries followed by value's, so [A] with B gives [A, B] and the
                    // new handler runs last.
                    MyGeniusManagerGetFileStreamCompletedEventHandler MyGeniusManagerGetFileStreamCompleted_updated = (MyGeniusManagerGetFileStreamCompletedEventHandler)System.Delegate.Combine(MyGeniusManagerGetFileStreamCompleted_previous, value);
                    // Example: MyGeniusManagerGetFileStreamCompletedHandlers holds [A]; thread 1 adds B while thread 2 adds C, and both take
                    // [A] as their snapshot. Thread 1 swaps in [A, B] and gets [A] back, so it
                    // stops. Thread 2 gets [A, B] back, which is not its snapshot, so it builds
                    // [A, B, C] and swaps again. A plain assignment here would let B or C vanish.
                    MyGeniusManagerGetFileStreamCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusManagerGetFileStreamCompletedHandlers, MyGeniusManagerGetFileStreamCompleted_updated, MyGeniusManagerGetFileStreamCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusManagerGetFileStreamCompleted_handler, MyGeniusManagerGetFileStreamCompleted_previous));
            }
            // Mirrors add, with Delegate.Remove in place of Combine, so an unsubscribe racing a
            // subscribe or another unsubscribe on this event keeps every thread's change.
            remove
            {
                MyGeniusManagerGetFileStreamCompletedEventHandler MyGeniusManagerGetFileStreamCompleted_handler = this.MyGeniusManagerGetFileStreamCompletedHandlers;
                MyGeniusManagerGetFileStreamCompletedEventHandler MyGeniusManagerGetFileStreamCompleted_previous;
                do
                {
                    MyGeniusManagerGetFileStreamCompleted_previous = MyGeniusManagerGetFileStreamCompleted_handler;
                    // Delegate.Remove looks for value from the end of the snapshot's invocation
                    // list and returns a new delegate without that one match; with [A, B, A] and
                    // value A the result is [A, B].
                    MyGeniusManagerGetFileStreamCompletedEventHandler MyGeniusManagerGetFileStreamCompleted_updated = (MyGeniusManagerGetFileStreamCompletedEventHandler)System.Delegate.Remove(MyGeniusManagerGetFileStreamCompleted_previous, value);
                    // CompareExchange returns what the field held just before the call whether or
                    // not it wrote; that return value alone tells the loop test whether this pass
                    // won.
                    MyGeniusManagerGetFileStreamCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusManagerGetFileStreamCompletedHandlers, MyGeniusManagerGetFileStreamCompleted_updated, MyGeniusManagerGetFileStreamCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusManagerGetFileStreamCompleted_handler, MyGeniusManagerGetFileStreamCompleted_previous));
            }
        }

        /// <remarks/>
        public event MyGeniusClientGetFileListCompletedEventHandler MyGeniusClientGetFileListCompleted
        {
            // Same lock-free pattern, on field MyGeniusClientGetFileListCompletedHandlers. Each event swaps its own field, so traffic on
            // one event never forces a retry on another.
            add
            {
                // This plain read needs no fence of its own: if a newer list from another thread
                // has not been seen yet, the CompareExchange below still compares against the
                // field's real current value and reports it.
                MyGeniusClientGetFileListCompletedEventHandler MyGeniusClientGetFileListCompleted_handler = this.MyGeniusClientGetFileListCompletedHandlers;
                MyGeniusClientGetFileListCompletedEventHandler MyGeniusClientGetFileListCompleted_previous;
                do
                {
                    // previous is refreshed at the top of every pass, because the comparand handed
                    // to CompareExchange must be exactly the list the new one is built from; a
                    // retry therefore works from the list CompareExchange last returned.
                    MyGeniusClientGetFileListCompleted_previous = MyGeniusClientGetFileListCompleted_handler;
                    MyGeniusClientGetFileListCompletedEventHandler MyGeniusClientGetFileListCompleted_updated = (MyGeniusClientGetFileListCompletedEventHandler)System.Delegate.Combine(MyGeniusClientGetFileListCompleted_previous, value);
                    MyGeniusClientGetFileListCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusClientGetFileListCompletedHandlers, MyGeniusClientGetFileListCompleted_updated, MyGeniusClientGetFileListCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusClientGetFileListCompleted_handler, MyGeniusClientGetFileListCompleted_previous));
            }
            // With n threads changing this event through these accessors at once and no newcomers,
            // each failed pass matches one other thread's successful swap, so one thread fails at
            // most n - 1 times; three contending threads need at most three passes each.
            remove
            {
                MyGeniusClientGetFileListCompletedEventHandler MyGeniusClientGetFileListCompleted_handler = this.MyGeniusClientGetFileListCompletedHandlers;
                MyGeniusClientGetFileListCompletedEventHandler MyGeniusClientGetFileListCompleted_previous;
                do
                {
                    MyGeniusClientGetFileListCompleted_previous = MyGeniusClientGetFileListCompleted_handler;
                    // When value is not in the snapshot, Remove returns the snapshot itself; the
                    // swap then writes back the reference already there and the field is left as
                    // it was.
                    MyGeniusClientGetFileListCompletedEventHandler MyGeniusClientGetFileListCompleted_updated = (MyGeniusClientGetFileListCompletedEventHandler)System.Delegate.Remove(MyGeniusClientGetFileListCompleted_previous, value);
                    MyGeniusClientGetFileListCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusClientGetFileListCompletedHandlers, MyGeniusClientGetFileListCompleted_updated, MyGeniusClientGetFileListCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusClientGetFileListCompleted_handler, MyGeniusClientGetFileListCompleted_previous));
            }
        }

        /// <remarks/>
        public event MyGeniusClientSendFileCompletedEventHandler MyGeniusClientSendFileCompleted
        {
            // Same loop, on field MyGeniusClientSendFileCompletedHandlers. Each failed pass means another thread's swap succeeded, so
            // some subscriber always makes progress and the loop cannot stall all threads at once.
            add
            {
                // handler always holds the latest value seen in the field, while previous holds
                // the snapshot the current attempt is built from; the two differ only after a
                // failed swap.
                MyGeniusClientSendFileCompletedEventHandler MyGeniusClientSendFileCompleted_handler = this.MyGeniusClientSendFileCompletedHandlers;
                MyGeniusClientSendFileCompletedEventHandler MyGeniusClientSendFileCompleted_previous;
                do
                {
                    MyGeniusClientSendFileCompleted_previous = MyGeniusClientSendFileCompleted_handler;
                    // Combine never alters the snapshot, so previous stays a valid comparand even
                    // while another thread builds its own list from the same snapshot.
                    MyGeniusClientSendFileCompletedEventHandler MyGeniusClientSendFileCompleted_updated = (MyGeniusClientSendFileCompletedEventHandler)System.Delegate.Combine(MyGeniusClientSendFileCompleted_previous, value);
                    MyGeniusClientSendFileCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusClientSendFileCompletedHandlers, MyGeniusClientSendFileCompleted_updated, MyGeniusClientSendFileCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusClientSendFileCompleted_handler, MyGeniusClientSendFileCompleted_previous));
            }
            // A list copied from MyGeniusClientSendFileCompletedHandlers before this swap still contains the removed handler, because
            // the old list is never changed. Anything holding such a copy can still call it once.
            remove
            {
                // The field is read in plain form only here; every later snapshot in this loop
                // comes from CompareExchange's return value.
                MyGeniusClientSendFileCompletedEventHandler MyGeniusClientSendFileCompleted_handler = this.MyGeniusClientSendFileCompletedHandlers;
                MyGeniusClientSendFileCompletedEventHandler MyGeniusClientSendFileCompleted_previous;
                do
                {
                    MyGeniusClientSendFileCompleted_previous = MyGeniusClientSendFileCompleted_handler;
                    // Example: the field holds [A, B]; thread 1 removes A while thread 2 adds C,
                    // both from snapshot [A, B]. Thread 2 swaps first, so thread 1's
                    // CompareExchange returns [A, B, C]; thread 1 recomputes Remove on that list
                    // and swaps in [B, C].
                    MyGeniusClientSendFileCompletedEventHandler MyGeniusClientSendFileCompleted_updated = (MyGeniusClientSendFileCompletedEventHandler)System.Delegate.Remove(MyGeniusClientSendFileCompleted_previous, value);
                    MyGeniusClientSendFileCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusClientSendFileCompletedHandlers, MyGeniusClientSendFileCompleted_updated, MyGeniusClientSendFileCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusClientSendFileCompleted_handler, MyGeniusClientSendFileCompleted_previous));
            }
        }

        /// <remarks/>
        public event MyGeniusClientGetFileStreamCompletedEventHandler MyGeniusClientGetFileStreamCompleted
        {
            // Same loop, on field MyGeniusClientGetFileStreamCompletedHandlers. Subscribing from the UI thread while a background thread
            // subscribes to the same event needs no extra locking.
            add
            {
                // Delegate.Combine(null, value) returns value itself, so when this read gives null
                // the first subscriber is stored as a single delegate with no multicast list
                // around it.
                MyGeniusClientGetFileStreamCompletedEventHandler MyGeniusClientGetFileStreamCompleted_handler = this.MyGeniusClientGetFileStreamCompletedHandlers;
                MyGeniusClientGetFileStreamCompletedEventHandler MyGeniusClientGetFileStreamCompleted_previous;
                do
                {
                    MyGeniusClientGetFileStreamCompleted_previous = MyGeniusClientGetFileStreamCompleted_handler;
                    MyGeniusClientGetFileStreamCompletedEventHandler MyGeniusClientGetFileStreamCompleted_updated = (MyGeniusClientGetFileStreamCompletedEventHandler)System.Delegate.Combine(MyGeniusClientGetFileStreamCompleted_previous, value);
                    // The loop ends only when CompareExchange reports that the field still held
                    // previous; any other return value is the list some concurrent add or remove
                    // installed, and it becomes the next snapshot.
                    MyGeniusClientGetFileStreamCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusClientGetFileStreamCompletedHandlers, MyGeniusClientGetFileStreamCompleted_updated, MyGeniusClientGetFileStreamCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusClientGetFileStreamCompleted_handler, MyGeniusClientGetFileStreamCompleted_previous));
            }
            // Removing when MyGeniusClientGetFileStreamCompletedHandlers is null gives null back, so the swap succeeds at once and nothing
            // is thrown.
            remove
            {
                MyGeniusClientGetFileStreamCompletedEventHandler MyGeniusClientGetFileStreamCompleted_handler = this.MyGeniusClientGetFileStreamCompletedHandlers;
                MyGeniusClientGetFileStreamCompletedEventHandler MyGeniusClientGetFileStreamCompleted_previous;
                do
                {
                    MyGeniusClientGetFileStreamCompleted_previous = MyGeniusClientGetFileStreamCompleted_handler;
                    // A multicast value is removed only as a contiguous run of entries: from [A,
                    // B, C], removing [A, C] finds no such run and returns the list unchanged,
                    // while removing [B, C] leaves A.
                    MyGeniusClientGetFileStreamCompletedEventHandler MyGeniusClientGetFileStreamCompleted_updated = (MyGeniusClientGetFileStreamCompletedEventHandler)System.Delegate.Remove(MyGeniusClientGetFileStreamCompleted_previous, value);
                    MyGeniusClientGetFileStreamCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.MyGeniusClientGetFileStreamCompletedHandlers, MyGeniusClientGetFileStreamCompleted_updated, MyGeniusClientGetFileStreamCompleted_previous);
                }
                while (!object.ReferenceEquals(MyGeniusClientGetFileStreamCompleted_handler, MyGeniusClientGetFileStreamCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetCategoriaFPCompletedEventHandler GetCategoriaFPCompleted
        {
            // Same loop, on field GetCategoriaFPCompletedHandlers. Combine with a multicast value appends all of its entries in
            // their own order.
            add
            {
                // This read and every write below touch only GetCategoriaFPCompletedHandlers; in
                // these accessors that field is written solely through CompareExchange.
                GetCategoriaFPCompletedEventHandler GetCategoriaFPCompleted_handler = this.GetCategoriaFPCompletedHandlers;
                GetCategoriaFPCompletedEventHandler GetCategoriaFPCompleted_previous;
                do
                {
                    GetCategoriaFPCompleted_previous = GetCategoriaFPCompleted_handler;
                    GetCategoriaFPCompletedEventHandler GetCategoriaFPCompleted_updated = (GetCategoriaFPCompletedEventHandler)System.Delegate.Combine(GetCategoriaFPCompleted_previous, value);
                    // Passing previous as the comparand, rather than a fresh read of the field, is
                    // what makes the write conditional on nothing having changed since the new
                    // list was built.
                    GetCategoriaFPCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetCategoriaFPCompletedHandlers, GetCategoriaFPCompleted_updated, GetCategoriaFPCompleted_previous);
                }
                while (!object.ReferenceEquals(GetCategoriaFPCompleted_handler, GetCategoriaFPCompleted_previous));
            }
            // Each call removes at most one occurrence of a single handler: a handler subscribed
            // three times is still called twice after one remove, and is gone only after the
            // third.
            remove
            {
                GetCategoriaFPCompletedEventHandler GetCategoriaFPCompleted_handler = this.GetCategoriaFPCompletedHandlers;
                GetCategoriaFPCompletedEventHandler GetCategoriaFPCompleted_previous;
                do
                {
                    GetCategoriaFPCompleted_previous = GetCategoriaFPCompleted_handler;
                    // Removing the only entry, such as A from [A], gives null rather than an empty
                    // delegate, so the field goes back to the state it has with no subscriber.
                    GetCategoriaFPCompletedEventHandler GetCategoriaFPCompleted_updated = (GetCategoriaFPCompletedEventHandler)System.Delegate.Remove(GetCategoriaFPCompleted_previous, value);
                    GetCategoriaFPCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetCategoriaFPCompletedHandlers, GetCategoriaFPCompleted_updated, GetCategoriaFPCompleted_previous);
                }
                while (!object.ReferenceEquals(GetCategoriaFPCompleted_handler, GetCategoriaFPCompleted_previous));
            }
        }

        /// <remarks/>
        public event bCheckLoginCompletedEventHandler bCheckLoginCompleted
        {
            // Same loop, on field bCheckLoginCompletedHandlers. CompareExchange acts as a full fence, so a swap published
            // here is visible to the next thread's CompareExchange even though the first read is a
            // plain one.
            add
            {
                // A thread pre-empted between this read and its swap just fails the swap when it
                // resumes and retries with whatever list is current then.
                bCheckLoginCompletedEventHandler bCheckLoginCompleted_handler = this.bCheckLoginCompletedHandlers;
                bCheckLoginCompletedEventHandler bCheckLoginCompleted_previous;
                do
                {
                    bCheckLoginCompleted_previous = bCheckLoginCompleted_handler;
                    // Both operands share the delegate type bCheckLoginCompletedEventHandler, so
                    // Combine's check that the types match always passes and the cast back cannot
                    // fail.
                    bCheckLoginCompletedEventHandler bCheckLoginCompleted_updated = (bCheckLoginCompletedEventHandler)System.Delegate.Combine(bCheckLoginCompleted_previous, value);
                    bCheckLoginCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.bCheckLoginCompletedHandlers, bCheckLoginCompleted_updated, bCheckLoginCompleted_previous);
                }
                while (!object.ReferenceEquals(bCheckLoginCompleted_handler, bCheckLoginCompleted_previous));
            }
            // Same remove loop, on field bCheckLoginCompletedHandlers. Unsubscribing a handler that was never added changes
            // nothing.
            remove
            {
                bCheckLoginCompletedEventHandler bCheckLoginCompleted_handler = this.bCheckLoginCompletedHandlers;
                bCheckLoginCompletedEventHandler bCheckLoginCompleted_previous;
                do
                {
                    bCheckLoginCompleted_previous = bCheckLoginCompleted_handler;
                    // A lambda written again at the unsubscribe site compiles to a different
                    // method than the one that was added, so Remove finds no match; keep the
                    // delegate in a variable to remove it later.
                    bCheckLoginCompletedEventHandler bCheckLoginCompleted_updated = (bCheckLoginCompletedEventHandler)System.Delegate.Remove(bCheckLoginCompleted_previous, value);
                    bCheckLoginCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.bCheckLoginCompletedHandlers, bCheckLoginCompleted_updated, bCheckLoginCompleted_previous);
                }
                while (!object.ReferenceEquals(bCheckLoginCompleted_handler, bCheckLoginCompleted_previous));
            }
        }

        /// <remarks/>
        public event getInfoSettaggioClienteCompletedEventHandler getInfoSettaggioClienteCompleted
        {
            // Same loop, on field getInfoSettaggioClienteCompletedHandlers. Every pass allocates a new delegate, so under heavy
            // contention retries add garbage but never lose a handler.
            add
            {
                getInfoSettaggioClienteCompletedEventHandler getInfoSettaggioClienteCompleted_handler = this.getInfoSettaggioClienteCompletedHandlers;
                getInfoSettaggioClienteCompletedEventHandler getInfoSettaggioClienteCompleted_previous;
                do
                {
                    // Assigning previous inside the body, not once before the do, lets a retry
                    // compare against the list CompareExchange just returned; comparing against
                    // the first snapshot would fail on every pass once the field had moved on.
                    getInfoSettaggioClienteCompleted_previous = getInfoSettaggioClienteCompleted_handler;
                    getInfoSettaggioClienteCompletedEventHandler getInfoSettaggioClienteCompleted_updated = (getInfoSettaggioClienteCompletedEventHandler)System.Delegate.Combine(getInfoSettaggioClienteCompleted_previous, value);
                    getInfoSettaggioClienteCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.getInfoSettaggioClienteCompletedHandlers, getInfoSettaggioClienteCompleted_updated, getInfoSettaggioClienteCompleted_previous);
                }
                while (!object.ReferenceEquals(getInfoSettaggioClienteCompleted_handler, getInfoSettaggioClienteCompleted_previous));
            }
            // Same remove loop, on field getInfoSettaggioClienteCompletedHandlers. The loop ends when the value CompareExchange returns
            // is the snapshot itself.
            remove
            {
                getInfoSettaggioClienteCompletedEventHandler getInfoSettaggioClienteCompleted_handler = this.getInfoSettaggioClienteCompletedHandlers;
                getInfoSettaggioClienteCompletedEventHandler getInfoSettaggioClienteCompleted_previous;
                do
                {
                    getInfoSettaggioClienteCompleted_previous = getInfoSettaggioClienteCompleted_handler;
                    // Under contention Remove may run several times; the delegate built by a
                    // failed pass is simply dropped and is never visible to other threads.
                    getInfoSettaggioClienteCompletedEventHandler getInfoSettaggioClienteCompleted_updated = (getInfoSettaggioClienteCompletedEventHandler)System.Delegate.Remove(getInfoSettaggioClienteCompleted_previous, value);
                    getInfoSettaggioClienteCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.getInfoSettaggioClienteCompletedHandlers, getInfoSettaggioClienteCompleted_updated, getInfoSettaggioClienteCompleted_previous);
                }
                while (!object.ReferenceEquals(getInfoSettaggioClienteCompleted_handler, getInfoSettaggioClienteCompleted_previous));
            }
        }

        /// <remarks/>
        public event getInfoSettaggioCliente2CompletedEventHandler getInfoSettaggioCliente2Completed
        {
            // Same loop, on field getInfoSettaggioCliente2CompletedHandlers. This is separate from the getInfoSettaggioClienteCompleted
            // list in getInfoSettaggioClienteCompletedHandlers, so subscribing to one does not subscribe to the other.
            add
            {
                // Only the list in getInfoSettaggioCliente2CompletedHandlers is read here; the
                // loop treats it as read-only and never edits it in place.
                getInfoSettaggioCliente2CompletedEventHandler getInfoSettaggioCliente2Completed_handler = this.getInfoSettaggioCliente2CompletedHandlers;
                getInfoSettaggioCliente2CompletedEventHandler getInfoSettaggioCliente2Completed_previous;
                do
                {
                    getInfoSettaggioCliente2Completed_previous = getInfoSettaggioCliente2Completed_handler;
                    getInfoSettaggioCliente2CompletedEventHandler getInfoSettaggioCliente2Completed_updated = (getInfoSettaggioCliente2CompletedEventHandler)System.Delegate.Combine(getInfoSettaggioCliente2Completed_previous, value);
                    // On success the field now holds the list built on the line above and the
                    // returned value equals previous, which ends the loop.
                    getInfoSettaggioCliente2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.getInfoSettaggioCliente2CompletedHandlers, getInfoSettaggioCliente2Completed_updated, getInfoSettaggioCliente2Completed_previous);
                }
                while (!object.ReferenceEquals(getInfoSettaggioCliente2Completed_handler, getInfoSettaggioCliente2Completed_previous));
            }
            // Same remove loop, on field getInfoSettaggioCliente2CompletedHandlers. Removing a handler from this event leaves any copy of
            // it subscribed to another event untouched.
            remove
            {
                getInfoSettaggioCliente2CompletedEventHandler getInfoSettaggioCliente2Completed_handler = this.getInfoSettaggioCliente2CompletedHandlers;
                getInfoSettaggioCliente2CompletedEventHandler getInfoSettaggioCliente2Completed_previous;
                do
                {
                    getInfoSettaggioCliente2Completed_previous = getInfoSettaggioCliente2Completed_handler;
                    // Removal replaces the field's list only; it does not stop a call of this
                    // handler that is already running on another thread.
                    getInfoSettaggioCliente2CompletedEventHandler getInfoSettaggioCliente2Completed_updated = (getInfoSettaggioCliente2CompletedEventHandler)System.Delegate.Remove(getInfoSettaggioCliente2Completed_previous, value);
                    getInfoSettaggioCliente2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.getInfoSettaggioCliente2CompletedHandlers, getInfoSettaggioCliente2Completed_updated, getInfoSettaggioCliente2Completed_previous);
                }
                while (!object.ReferenceEquals(getInfoSettaggioCliente2Completed_handler, getInfoSettaggioCliente2Completed_previous));
            }
        }

        /// <remarks/>
        public event getSettaggioClienteCompletedEventHandler getSettaggioClienteCompleted
        {
            // Same loop, on field getSettaggioClienteCompletedHandlers. Handlers run in the order their swaps succeeded, which under
            // contention may differ from the order the add calls began.
            add
            {
                // Because the new list depends only on the snapshot reference, if other threads
                // change the field and later set it back to that very reference, the swap still
                // succeeds with the right result.
                getSettaggioClienteCompletedEventHandler getSettaggioClienteCompleted_handler = this.getSettaggioClienteCompletedHandlers;
                getSettaggioClienteCompletedEventHandler getSettaggioClienteCompleted_previous;
                do
                {
                    getSettaggioClienteCompleted_previous = getSettaggioClienteCompleted_handler;
                    // Example: snapshot [A, B] with value C gives [A, B, C]; the [A, B] delegate
                    // itself keeps its two entries for any code still holding it.
                    getSettaggioClienteCompletedEventHandler getSettaggioClienteCompleted_updated = (getSettaggioClienteCompletedEventHandler)System.Delegate.Combine(getSettaggioClienteCompleted_previous, value);
                    getSettaggioClienteCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.getSettaggioClienteCompletedHandlers, getSettaggioClienteCompleted_updated, getSettaggioClienteCompleted_previous);
                }
                while (!object.ReferenceEquals(getSettaggioClienteCompleted_handler, getSettaggioClienteCompleted_previous));
            }
            // Same remove loop, on field getSettaggioClienteCompletedHandlers. Only the last matching occurrence goes per call.
            remove
            {
                getSettaggioClienteCompletedEventHandler getSettaggioClienteCompleted_handler = this.getSettaggioClienteCompletedHandlers;
                getSettaggioClienteCompletedEventHandler getSettaggioClienteCompleted_previous;
                do
                {
                    getSettaggioClienteCompleted_previous = getSettaggioClienteCompleted_handler;
                    // Example: field [A, B, C]; thread 1 removes A and thread 2 removes C from the
                    // same snapshot. Thread 1 swaps in [B, C]; thread 2 gets [B, C] back,
                    // recomputes Remove to [B] and swaps that in, so both removals apply.
                    getSettaggioClienteCompletedEventHandler getSettaggioClienteCompleted_updated = (getSettaggioClienteCompletedEventHandler)System.Delegate.Remove(getSettaggioClienteCompleted_previous, value);
                    getSettaggioClienteCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.getSettaggioClienteCompletedHandlers, getSettaggioClienteCompleted_updated, getSettaggioClienteCompleted_previous);
                }
                while (!object.ReferenceEquals(getSettaggioClienteCompleted_handler, getSettaggioClienteCompleted_previous));
            }
        }

        /// <remarks/>
        public event getSettaggioCliente2CompletedEventHandler getSettaggioCliente2Completed
        {
            // Same loop, on field getSettaggioCliente2CompletedHandlers. Its list is distinct from the one in getSettaggioClienteCompletedHandlers.
            add
            {
                getSettaggioCliente2CompletedEventHandler getSettaggioCliente2Completed_handler = this.getSettaggioCliente2CompletedHandlers;
                getSettaggioCliente2CompletedEventHandler getSettaggioCliente2Completed_previous;
                do
                {
                    getSettaggioCliente2Completed_previous = getSettaggioCliente2Completed_handler;
                    getSettaggioCliente2CompletedEventHandler getSettaggioCliente2Completed_updated = (getSettaggioCliente2CompletedEventHandler)System.Delegate.Combine(getSettaggioCliente2Completed_previous, value);
                    // The ref argument makes CompareExchange work on the instance field itself, so
                    // comparing it with previous and writing updated happen as one indivisible
                    // step.
                    getSettaggioCliente2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.getSettaggioCliente2CompletedHandlers, getSettaggioCliente2Completed_updated, getSettaggioCliente2Completed_previous);
                }
                while (!object.ReferenceEquals(getSettaggioCliente2Completed_handler, getSettaggioCliente2Completed_previous));
            }
            // Same remove loop, on field getSettaggioCliente2CompletedHandlers. When the last handler is removed, null is left.
            remove
            {
                getSettaggioCliente2CompletedEventHandler getSettaggioCliente2Completed_handler = this.getSettaggioCliente2CompletedHandlers;
                getSettaggioCliente2CompletedEventHandler getSettaggioCliente2Completed_previous;
                do
                {
                    getSettaggioCliente2Completed_previous = getSettaggioCliente2Completed_handler;
                    // Equality here is by method and target object: delegates bound to an object
                    // match only when the target is that same instance, and delegates to a static
                    // method, which have no target, match on the method alone.
                    getSettaggioCliente2CompletedEventHandler getSettaggioCliente2Completed_updated = (getSettaggioCliente2CompletedEventHandler)System.Delegate.Remove(getSettaggioCliente2Completed_previous, value);
                    getSettaggioCliente2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.getSettaggioCliente2CompletedHandlers, getSettaggioCliente2Completed_updated, getSettaggioCliente2Completed_previous);
                }
                while (!object.ReferenceEquals(getSettaggioCliente2Completed_handler, getSettaggioCliente2Completed_previous));
            }
        }

        /// <remarks/>
        public event getCostoSettaggioCliente2CompletedEventHandler getCostoSettaggioCliente2Completed
        {
            // Same loop, on field getCostoSettaggioCliente2CompletedHandlers. A null value is a no-op that still takes one pass.
            add
            {
                getCostoSettaggioCliente2CompletedEventHandler getCostoSettaggioCliente2Completed_handler = this.getCostoSettaggioCliente2CompletedHandlers;
                getCostoSettaggioCliente2CompletedEventHandler getCostoSettaggioCliente2Completed_previous;
                do
                {
                    getCostoSettaggioCliente2Completed_previous = getCostoSettaggioCliente2Completed_handler;
                    getCostoSettaggioCliente2CompletedEventHandler getCostoSettaggioCliente2Completed_updated = (getCostoSettaggioCliente2CompletedEventHandler)System.Delegate.Combine(getCostoSettaggioCliente2Completed_previous, value);
                    // CompareExchange on a reference type compares the field with previous by
                    // reference, never with delegate equality, so a different list holding the
                    // same handlers does not count as a match.
                    getCostoSettaggioCliente2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.getCostoSettaggioCliente2CompletedHandlers, getCostoSettaggioCliente2Completed_updated, getCostoSettaggioCliente2Completed_previous);
                }
                while (!object.ReferenceEquals(getCostoSettaggioCliente2Completed_handler, getCostoSettaggioCliente2Completed_previous));
            }
            // Same remove loop, on field getCostoSettaggioCliente2CompletedHandlers. A failed swap retries against the list that won.
            remove
            {
                getCostoSettaggioCliente2CompletedEventHandler getCostoSettaggioCliente2Completed_handler = this.getCostoSettaggioCliente2CompletedHandlers;
                getCostoSettaggioCliente2CompletedEventHandler getCostoSettaggioCliente2Completed_previous;
                do
                {
                    getCostoSettaggioCliente2Completed_previous = getCostoSettaggioCliente2Completed_handler;
                    // Example: field [A, A]; two threads each remove A from that snapshot. One
                    // swaps in [A]; the other gets [A] back, recomputes Remove to null and swaps
                    // that in, so both removals take effect.
                    getCostoSettaggioCliente2CompletedEventHandler getCostoSettaggioCliente2Completed_updated = (getCostoSettaggioCliente2CompletedEventHandler)System.Delegate.Remove(getCostoSettaggioCliente2Completed_previous, value);
                    getCostoSettaggioCliente2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.getCostoSettaggioCliente2CompletedHandlers, getCostoSettaggioCliente2Completed_updated, getCostoSettaggioCliente2Completed_previous);
                }
                while (!object.ReferenceEquals(getCostoSettaggioCliente2Completed_handler, getCostoSettaggioCliente2Completed_previous));
            }
        }

        /// <remarks/>
        public event bCheckSettaggioCompletedEventHandler bCheckSettaggioCompleted
        {
            // Same loop, on field bCheckSettaggioCompletedHandlers. Adding the same handler twice makes it run twice per notice.
            add
            {
                bCheckSettaggioCompletedEventHandler bCheckSettaggioCompleted_handler = this.bCheckSettaggioCompletedHandlers;
                bCheckSettaggioCompletedEventHandler bCheckSettaggioCompleted_previous;
                do
                {
                    bCheckSettaggioCompleted_previous = bCheckSettaggioCompleted_handler;
                    bCheckSettaggioCompletedEventHandler bCheckSettaggioCompleted_updated = (bCheckSettaggioCompletedEventHandler)System.Delegate.Combine(bCheckSettaggioCompleted_previous, value);
                    // Example for the exit test: if other threads remove B from [A, B] and add it
                    // back, the field holds a new list equal in content to the snapshot.
                    // CompareExchange writes nothing and ReferenceEquals sees the mismatch, so the
                    // loop retries; a test with ==, which compares delegate contents, would end
                    // the loop with this add lost.
                    bCheckSettaggioCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.bCheckSettaggioCompletedHandlers, bCheckSettaggioCompleted_updated, bCheckSettaggioCompleted_previous);
                }
                while (!object.ReferenceEquals(bCheckSettaggioCompleted_handler, bCheckSettaggioCompleted_previous));
            }
            // Same remove loop, on field bCheckSettaggioCompletedHandlers. A handler added twice needs two removes.
            remove
            {
                bCheckSettaggioCompletedEventHandler bCheckSettaggioCompleted_handler = this.bCheckSettaggioCompletedHandlers;
                bCheckSettaggioCompletedEventHandler bCheckSettaggioCompleted_previous;
                do
                {
                    bCheckSettaggioCompleted_previous = bCheckSettaggioCompleted_handler;
                    // Removing B from [A, B, C] gives [A, C]: the remaining handlers keep their
                    // relative order.
                    bCheckSettaggioCompletedEventHandler bCheckSettaggioCompleted_updated = (bCheckSettaggioCompletedEventHandler)System.Delegate.Remove(bCheckSettaggioCompleted_previous, value);
                    bCheckSettaggioCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.bCheckSettaggioCompletedHandlers, bCheckSettaggioCompleted_updated, bCheckSettaggioCompleted_previous);
                }
                while (!object.ReferenceEquals(bCheckSettaggioCompleted_handler, bCheckSettaggioCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetContrattiCompletedEventHandler GetContrattiCompleted
        {
            // Same loop, on field GetContrattiCompletedHandlers. A stale first read costs one extra pass, never a wrong
            // result.
            add
            {
                // If this read returns a list another thread is about to replace, the Combine
                // below still runs on it; only the swap decides whether that work is kept.
                GetContrattiCompletedEventHandler GetContrattiCompleted_handler = this.GetContrattiCompletedHandlers;
                GetContrattiCompletedEventHandler GetContrattiCompleted_previous;
                do
                {
                    GetContrattiCompleted_previous = GetContrattiCompleted_handler;
                    // With a single delegate as value, a snapshot of n entries becomes n + 1
                    // entries, so [A, B] becomes [A, B, C]; a multicast value of k entries adds k.
                    GetContrattiCompletedEventHandler GetContrattiCompleted_updated = (GetContrattiCompletedEventHandler)System.Delegate.Combine(GetContrattiCompleted_previous, value);
                    GetContrattiCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetContrattiCompletedHandlers, GetContrattiCompleted_updated, GetContrattiCompleted_previous);
                }
                while (!object.ReferenceEquals(GetContrattiCompleted_handler, GetContrattiCompleted_previous));
            }
            // Same remove loop, on field GetContrattiCompletedHandlers. The old list stays intact for any code that copied it
            // earlier.
            remove
            {
                GetContrattiCompletedEventHandler GetContrattiCompleted_handler = this.GetContrattiCompletedHandlers;
                GetContrattiCompletedEventHandler GetContrattiCompleted_previous;
                do
                {
                    GetContrattiCompleted_previous = GetContrattiCompleted_handler;
                    // A single entry can be taken out of what was added as a multicast value:
                    // after adding [B, C] in one call to a list [A], removing B alone leaves [A,
                    // C].
                    GetContrattiCompletedEventHandler GetContrattiCompleted_updated = (GetContrattiCompletedEventHandler)System.Delegate.Remove(GetContrattiCompleted_previous, value);
                    GetContrattiCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetContrattiCompletedHandlers, GetContrattiCompleted_updated, GetContrattiCompleted_previous);
                }
                while (!object.ReferenceEquals(GetContrattiCompleted_handler, GetContrattiCompleted_previous));
            }
        }

        /// <remarks/>
        public event bRegProgDongleCompletedEventHandler bRegProgDongleCompleted
        {
            // Same loop, on field bRegProgDongleCompletedHandlers. The ReferenceEquals exit test prevents content-equal lists
            // from ending the loop early.
            add
            {
                bRegProgDongleCompletedEventHandler bRegProgDongleCompleted_handler = this.bRegProgDongleCompletedHandlers;
                bRegProgDongleCompletedEventHandler bRegProgDongleCompleted_previous;
                do
                {
                    bRegProgDongleCompleted_previous = bRegProgDongleCompleted_handler;
                    // updated is a new object on every pass, so a retry never installs a list
                    // built from an outdated snapshot.
                    bRegProgDongleCompletedEventHandler bRegProgDongleCompleted_updated = (bRegProgDongleCompletedEventHandler)System.Delegate.Combine(bRegProgDongleCompleted_previous, value);
                    bRegProgDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.bRegProgDongleCompletedHandlers, bRegProgDongleCompleted_updated, bRegProgDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(bRegProgDongleCompleted_handler, bRegProgDongleCompleted_previous));
            }
            // Same remove loop, on field bRegProgDongleCompletedHandlers. Matching is by target and method, not by delegate
            // instance.
            remove
            {
                bRegProgDongleCompletedEventHandler bRegProgDongleCompleted_handler = this.bRegProgDongleCompletedHandlers;
                bRegProgDongleCompletedEventHandler bRegProgDongleCompleted_previous;
                do
                {
                    bRegProgDongleCompleted_previous = bRegProgDongleCompleted_handler;
                    // While subscribed, the list references each handler's target object, which
                    // stays reachable at least as long as this client does; only a successful swap
                    // here drops that reference from the field.
                    bRegProgDongleCompletedEventHandler bRegProgDongleCompleted_updated = (bRegProgDongleCompletedEventHandler)System.Delegate.Remove(bRegProgDongleCompleted_previous, value);
                    bRegProgDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.bRegProgDongleCompletedHandlers, bRegProgDongleCompleted_updated, bRegProgDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(bRegProgDongleCompleted_handler, bRegProgDongleCompleted_previous));
            }
        }

        /// <remarks/>
        public event sGetInfoDllDongleCompletedEventHandler sGetInfoDllDongleCompleted
        {
            // Same loop, on field sGetInfoDllDongleCompletedHandlers. The retry uses the returned value as its new snapshot.
            add
            {
                // In these accessors sGetInfoDllDongleCompletedHandlers is read in plain form only
                // here and written only by CompareExchange.
                sGetInfoDllDongleCompletedEventHandler sGetInfoDllDongleCompleted_handler = this.sGetInfoDllDongleCompletedHandlers;
                sGetInfoDllDongleCompletedEventHandler sGetInfoDllDongleCompleted_previous;
                do
                {
                    sGetInfoDllDongleCompleted_previous = sGetInfoDllDongleCompleted_handler;
                    // Combine leaves value untouched as well, so the same delegate may be passed
                    // to several events and each list records it independently.
                    sGetInfoDllDongleCompletedEventHandler sGetInfoDllDongleCompleted_updated = (sGetInfoDllDongleCompletedEventHandler)System.Delegate.Combine(sGetInfoDllDongleCompleted_previous, value);
                    sGetInfoDllDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.sGetInfoDllDongleCompletedHandlers, sGetInfoDllDongleCompleted_updated, sGetInfoDllDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(sGetInfoDllDongleCompleted_handler, sGetInfoDllDongleCompleted_previous));
            }
            // Same remove loop, on field sGetInfoDllDongleCompletedHandlers. An absent handler leaves the list unchanged after one
            // pass.
            remove
            {
                sGetInfoDllDongleCompletedEventHandler sGetInfoDllDongleCompleted_handler = this.sGetInfoDllDongleCompletedHandlers;
                sGetInfoDllDongleCompletedEventHandler sGetInfoDllDongleCompleted_previous;
                do
                {
                    sGetInfoDllDongleCompleted_previous = sGetInfoDllDongleCompleted_handler;
                    // Because Remove returns a new delegate rather than editing the snapshot, a
                    // failed swap leaves no trace: the field and the snapshot are both as they
                    // were.
                    sGetInfoDllDongleCompletedEventHandler sGetInfoDllDongleCompleted_updated = (sGetInfoDllDongleCompletedEventHandler)System.Delegate.Remove(sGetInfoDllDongleCompleted_previous, value);
                    sGetInfoDllDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.sGetInfoDllDongleCompletedHandlers, sGetInfoDllDongleCompleted_updated, sGetInfoDllDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(sGetInfoDllDongleCompleted_handler, sGetInfoDllDongleCompleted_previous));
            }
        }

        /// <remarks/>
        public event AuthenticateGeniusDongleCompletedEventHandler AuthenticateGeniusDongleCompleted
        {
            // Same loop, on field AuthenticateGeniusDongleCompletedHandlers. No lock is held, so a handler running on another thread
            // cannot block a subscriber here.
            add
            {
                // Nothing in this add or its remove checks which thread is calling; both may run
                // on any thread and in any order.
                AuthenticateGeniusDongleCompletedEventHandler AuthenticateGeniusDongleCompleted_handler = this.AuthenticateGeniusDongleCompletedHandlers;
                AuthenticateGeniusDongleCompletedEventHandler AuthenticateGeniusDongleCompleted_previous;
                do
                {
                    AuthenticateGeniusDongleCompleted_previous = AuthenticateGeniusDongleCompleted_handler;
                    // Both operands may be null: Combine of null and null gives null, so adding a
                    // null value to an empty event swaps null for null and ends.
                    AuthenticateGeniusDongleCompletedEventHandler AuthenticateGeniusDongleCompleted_updated = (AuthenticateGeniusDongleCompletedEventHandler)System.Delegate.Combine(AuthenticateGeniusDongleCompleted_previous, value);
                    AuthenticateGeniusDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.AuthenticateGeniusDongleCompletedHandlers, AuthenticateGeniusDongleCompleted_updated, AuthenticateGeniusDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(AuthenticateGeniusDongleCompleted_handler, AuthenticateGeniusDongleCompleted_previous));
            }
            // Same remove loop, on field AuthenticateGeniusDongleCompletedHandlers. A concurrent add on this event is preserved.
            remove
            {
                AuthenticateGeniusDongleCompletedEventHandler AuthenticateGeniusDongleCompleted_handler = this.AuthenticateGeniusDongleCompletedHandlers;
                AuthenticateGeniusDongleCompletedEventHandler AuthenticateGeniusDongleCompleted_previous;
                do
                {
                    AuthenticateGeniusDongleCompleted_previous = AuthenticateGeniusDongleCompleted_handler;
                    AuthenticateGeniusDongleCompletedEventHandler AuthenticateGeniusDongleCompleted_updated = (AuthenticateGeniusDongleCompletedEventHandler)System.Delegate.Remove(AuthenticateGeniusDongleCompleted_previous, value);
                    AuthenticateGeniusDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.AuthenticateGeniusDongleCompletedHandlers, AuthenticateGeniusDongleCompleted_updated, AuthenticateGeniusDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(AuthenticateGeniusDongleCompleted_handler, AuthenticateGeniusDongleCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetDongleDOSCompletedEventHandler GetDongleDOSCompleted
        {
            // Same loop, on field GetDongleDOSCompletedHandlers. Appending to null gives the added handler alone.
            add
            {
                // The snapshot taken here is a complete list; no other thread can change its
                // entries, only replace the field that points to it.
                GetDongleDOSCompletedEventHandler GetDongleDOSCompleted_handler = this.GetDongleDOSCompletedHandlers;
                GetDongleDOSCompletedEventHandler GetDongleDOSCompleted_previous;
                do
                {
                    GetDongleDOSCompleted_previous = GetDongleDOSCompleted_handler;
                    // Example: three adds of A, B and A on one thread leave [A, B, A]; the second
                    // A sits at the end because Combine always appends.
                    GetDongleDOSCompletedEventHandler GetDongleDOSCompleted_updated = (GetDongleDOSCompletedEventHandler)System.Delegate.Combine(GetDongleDOSCompleted_previous, value);
                    GetDongleDOSCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetDongleDOSCompletedHandlers, GetDongleDOSCompleted_updated, GetDongleDOSCompleted_previous);
                }
                while (!object.ReferenceEquals(GetDongleDOSCompleted_handler, GetDongleDOSCompleted_previous));
            }
            // Same remove loop, on field GetDongleDOSCompletedHandlers. Removing from null leaves null.
            remove
            {
                GetDongleDOSCompletedEventHandler GetDongleDOSCompleted_handler = this.GetDongleDOSCompletedHandlers;
                GetDongleDOSCompletedEventHandler GetDongleDOSCompleted_previous;
                do
                {
                    GetDongleDOSCompleted_previous = GetDongleDOSCompleted_handler;
                    // Continuing that example, one remove of A takes the last A and leaves [A, B];
                    // a second remove of A leaves just B.
                    GetDongleDOSCompletedEventHandler GetDongleDOSCompleted_updated = (GetDongleDOSCompletedEventHandler)System.Delegate.Remove(GetDongleDOSCompleted_previous, value);
                    GetDongleDOSCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetDongleDOSCompletedHandlers, GetDongleDOSCompleted_updated, GetDongleDOSCompleted_previous);
                }
                while (!object.ReferenceEquals(GetDongleDOSCompleted_handler, GetDongleDOSCompleted_previous));
            }
        }

        /// <remarks/>
        public event CheckGeniusDongleCompletedEventHandler CheckGeniusDongleCompleted
        {
            // Same loop, on field CheckGeniusDongleCompletedHandlers. Each event's field is swapped independently of the others.
            add
            {
                CheckGeniusDongleCompletedEventHandler CheckGeniusDongleCompleted_handler = this.CheckGeniusDongleCompletedHandlers;
                CheckGeniusDongleCompletedEventHandler CheckGeniusDongleCompleted_previous;
                do
                {
                    CheckGeniusDongleCompleted_previous = CheckGeniusDongleCompleted_handler;
                    CheckGeniusDongleCompletedEventHandler CheckGeniusDongleCompleted_updated = (CheckGeniusDongleCompletedEventHandler)System.Delegate.Combine(CheckGeniusDongleCompleted_previous, value);
                    // When several threads compare against the same snapshot, at most one of them
                    // can succeed while the field holds it; each of the others receives the
                    // winner's list and retries from it.
                    CheckGeniusDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.CheckGeniusDongleCompletedHandlers, CheckGeniusDongleCompleted_updated, CheckGeniusDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(CheckGeniusDongleCompleted_handler, CheckGeniusDongleCompleted_previous));
            }
            // Same remove loop, on field CheckGeniusDongleCompletedHandlers. A multicast value must appear contiguously to be
            // removed.
            remove
            {
                CheckGeniusDongleCompletedEventHandler CheckGeniusDongleCompleted_handler = this.CheckGeniusDongleCompletedHandlers;
                CheckGeniusDongleCompletedEventHandler CheckGeniusDongleCompleted_previous;
                do
                {
                    CheckGeniusDongleCompleted_previous = CheckGeniusDongleCompleted_handler;
                    // Example of a contiguous match: from [A, B, C, B, C], removing [B, C] takes
                    // the later run and leaves [A, B, C].
                    CheckGeniusDongleCompletedEventHandler CheckGeniusDongleCompleted_updated = (CheckGeniusDongleCompletedEventHandler)System.Delegate.Remove(CheckGeniusDongleCompleted_previous, value);
                    CheckGeniusDongleCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.CheckGeniusDongleCompletedHandlers, CheckGeniusDongleCompleted_updated, CheckGeniusDongleCompleted_previous);
                }
                while (!object.ReferenceEquals(CheckGeniusDongleCompleted_handler, CheckGeniusDongleCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetVersionCompletedEventHandler GetVersionCompleted
        {
            // Same loop, on field GetVersionCompletedHandlers. This list is separate from those in GetVersionsCompletedHandlers and GetVersions2CompletedHandlers.
            add
            {
                GetVersionCompletedEventHandler GetVersionCompleted_handler = this.GetVersionCompletedHandlers;
                GetVersionCompletedEventHandler GetVersionCompleted_previous;
                do
                {
                    GetVersionCompleted_previous = GetVersionCompleted_handler;
                    // Uncontended trace: field [A], value B; updated becomes [A, B],
                    // CompareExchange writes it and returns [A], which equals previous, so the
                    // loop exits after one pass.
                    GetVersionCompletedEventHandler GetVersionCompleted_updated = (GetVersionCompletedEventHandler)System.Delegate.Combine(GetVersionCompleted_previous, value);
                    GetVersionCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetVersionCompletedHandlers, GetVersionCompleted_updated, GetVersionCompleted_previous);
                }
                while (!object.ReferenceEquals(GetVersionCompleted_handler, GetVersionCompleted_previous));
            }
            // Same remove loop, on field GetVersionCompletedHandlers. The last removal leaves null.
            remove
            {
                GetVersionCompletedEventHandler GetVersionCompleted_handler = this.GetVersionCompletedHandlers;
                GetVersionCompletedEventHandler GetVersionCompleted_previous;
                do
                {
                    GetVersionCompleted_previous = GetVersionCompleted_handler;
                    // Example: field [A, B], value B; Remove gives a single-entry delegate for A
                    // and the swap installs it; removing A next gives null.
                    GetVersionCompletedEventHandler GetVersionCompleted_updated = (GetVersionCompletedEventHandler)System.Delegate.Remove(GetVersionCompleted_previous, value);
                    GetVersionCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetVersionCompletedHandlers, GetVersionCompleted_updated, GetVersionCompleted_previous);
                }
                while (!object.ReferenceEquals(GetVersionCompleted_handler, GetVersionCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetVersionsCompletedEventHandler GetVersionsCompleted
        {
            // Same loop, on field GetVersionsCompletedHandlers. It does not share a list with GetVersionCompleted or
            // GetVersions2Completed.
            add
            {
                // Threads reading the field see either the old list or the new one, never a
                // half-built list, because a swap replaces one reference with another in a single
                // step.
                GetVersionsCompletedEventHandler GetVersionsCompleted_handler = this.GetVersionsCompletedHandlers;
                GetVersionsCompletedEventHandler GetVersionsCompleted_previous;
                do
                {
                    GetVersionsCompleted_previous = GetVersionsCompleted_handler;
                    GetVersionsCompletedEventHandler GetVersionsCompleted_updated = (GetVersionsCompletedEventHandler)System.Delegate.Combine(GetVersionsCompleted_previous, value);
                    GetVersionsCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetVersionsCompletedHandlers, GetVersionsCompleted_updated, GetVersionsCompleted_previous);
                }
                while (!object.ReferenceEquals(GetVersionsCompleted_handler, GetVersionsCompleted_previous));
            }
            // Same remove loop, on field GetVersionsCompletedHandlers. Removing here leaves the other version events
            // untouched.
            remove
            {
                GetVersionsCompletedEventHandler GetVersionsCompleted_handler = this.GetVersionsCompletedHandlers;
                GetVersionsCompletedEventHandler GetVersionsCompleted_previous;
                do
                {
                    GetVersionsCompleted_previous = GetVersionsCompleted_handler;
                    // A remove racing an add of the same handler: with field [A], removing B while
                    // adding B ends in [A] if the add swaps first, since the remove then takes B,
                    // and in [A, B] if the remove swaps first, since B was not yet there.
                    GetVersionsCompletedEventHandler GetVersionsCompleted_updated = (GetVersionsCompletedEventHandler)System.Delegate.Remove(GetVersionsCompleted_previous, value);
                    GetVersionsCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetVersionsCompletedHandlers, GetVersionsCompleted_updated, GetVersionsCompleted_previous);
                }
                while (!object.ReferenceEquals(GetVersionsCompleted_handler, GetVersionsCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetVersions2CompletedEventHandler GetVersions2Completed
        {
            // Same loop, on field GetVersions2CompletedHandlers. This event has its own list.
            add
            {
                GetVersions2CompletedEventHandler GetVersions2Completed_handler = this.GetVersions2CompletedHandlers;
                GetVersions2CompletedEventHandler GetVersions2Completed_previous;
                do
                {
                    GetVersions2Completed_previous = GetVersions2Completed_handler;
                    GetVersions2CompletedEventHandler GetVersions2Completed_updated = (GetVersions2CompletedEventHandler)System.Delegate.Combine(GetVersions2Completed_previous, value);
                    // The comparand and the new list are both locals, so between passes a thread
                    // shares nothing with others except the field itself.
                    GetVersions2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.GetVersions2CompletedHandlers, GetVersions2Completed_updated, GetVersions2Completed_previous);
                }
                while (!object.ReferenceEquals(GetVersions2Completed_handler, GetVersions2Completed_previous));
            }
            // Same remove loop, on field GetVersions2CompletedHandlers. Only the last occurrence is removed per call.
            remove
            {
                GetVersions2CompletedEventHandler GetVersions2Completed_handler = this.GetVersions2CompletedHandlers;
                GetVersions2CompletedEventHandler GetVersions2Completed_previous;
                do
                {
                    GetVersions2Completed_previous = GetVersions2Completed_handler;
                    // Example: [A, B, A, B] with value B leaves [A, B, A]; the earlier B stays.
                    GetVersions2CompletedEventHandler GetVersions2Completed_updated = (GetVersions2CompletedEventHandler)System.Delegate.Remove(GetVersions2Completed_previous, value);
                    GetVersions2Completed_handler = System.Threading.Interlocked.CompareExchange(ref this.GetVersions2CompletedHandlers, GetVersions2Completed_updated, GetVersions2Completed_previous);
                }
                while (!object.ReferenceEquals(GetVersions2Completed_handler, GetVersions2Completed_previous));
            }
        }

        /// <remarks/>
        public event SaveActivationCompletedEventHandler SaveActivationCompleted
        {
            // Same loop, on field SaveActivationCompletedHandlers. This list is separate from those in SaveActivationRBCompletedHandlers and SaveActivationTPMCompletedHandlers.
            add
            {
                SaveActivationCompletedEventHandler SaveActivationCompleted_handler = this.SaveActivationCompletedHandlers;
                SaveActivationCompletedEventHandler SaveActivationCompleted_previous;
                do
                {
                    SaveActivationCompleted_previous = SaveActivationCompleted_handler;
                    // The new list is fully built before the swap is tried, so if Combine throws,
                    // the field has not been touched.
                    SaveActivationCompletedEventHandler SaveActivationCompleted_updated = (SaveActivationCompletedEventHandler)System.Delegate.Combine(SaveActivationCompleted_previous, value);
                    SaveActivationCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.SaveActivationCompletedHandlers, SaveActivationCompleted_updated, SaveActivationCompleted_previous);
                }
                while (!object.ReferenceEquals(SaveActivationCompleted_handler, SaveActivationCompleted_previous));
            }
            // Same remove loop, on field SaveActivationCompletedHandlers. An unmatched handler changes nothing.
            remove
            {
                SaveActivationCompletedEventHandler SaveActivationCompleted_handler = this.SaveActivationCompletedHandlers;
                SaveActivationCompletedEventHandler SaveActivationCompleted_previous;
                do
                {
                    SaveActivationCompleted_previous = SaveActivationCompleted_handler;
                    // Example: from [A, B, C] with value [A, B, C], Remove matches the whole list
                    // and returns null, emptying the event in one call.
                    SaveActivationCompletedEventHandler SaveActivationCompleted_updated = (SaveActivationCompletedEventHandler)System.Delegate.Remove(SaveActivationCompleted_previous, value);
                    SaveActivationCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.SaveActivationCompletedHandlers, SaveActivationCompleted_updated, SaveActivationCompleted_previous);
                }
                while (!object.ReferenceEquals(SaveActivationCompleted_handler, SaveActivationCompleted_previous));
            }
        }

        /// <remarks/>
        public event SaveActivationRBCompletedEventHandler SaveActivationRBCompleted
        {
            // Same loop, on field SaveActivationRBCompletedHandlers. This event has its own list, apart from SaveActivationCompletedHandlers and SaveActivationTPMCompletedHandlers.
            add
            {
                SaveActivationRBCompletedEventHandler SaveActivationRBCompleted_handler = this.SaveActivationRBCompletedHandlers;
                SaveActivationRBCompletedEventHandler SaveActivationRBCompleted_previous;
                do
                {
                    SaveActivationRBCompleted_previous = SaveActivationRBCompleted_handler;
                    SaveActivationRBCompletedEventHandler SaveActivationRBCompleted_updated = (SaveActivationRBCompletedEventHandler)System.Delegate.Combine(SaveActivationRBCompleted_previous, value);
                    // If the field was replaced between the plain read and this call, the swap
                    // fails and the replacement becomes the new snapshot, so the next Combine
                    // includes whatever the other thread added.
                    SaveActivationRBCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.SaveActivationRBCompletedHandlers, SaveActivationRBCompleted_updated, SaveActivationRBCompleted_previous);
                }
                while (!object.ReferenceEquals(SaveActivationRBCompleted_handler, SaveActivationRBCompleted_previous));
            }
            // Same remove loop, on field SaveActivationRBCompletedHandlers. A concurrent add is kept by the retry.
            remove
            {
                SaveActivationRBCompletedEventHandler SaveActivationRBCompleted_handler = this.SaveActivationRBCompletedHandlers;
                SaveActivationRBCompletedEventHandler SaveActivationRBCompleted_previous;
                do
                {
                    SaveActivationRBCompleted_previous = SaveActivationRBCompleted_handler;
                    // A value longer than the snapshot, such as [A, B] against [A], cannot match,
                    // so Remove returns the snapshot unchanged.
                    SaveActivationRBCompletedEventHandler SaveActivationRBCompleted_updated = (SaveActivationRBCompletedEventHandler)System.Delegate.Remove(SaveActivationRBCompleted_previous, value);
                    SaveActivationRBCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.SaveActivationRBCompletedHandlers, SaveActivationRBCompleted_updated, SaveActivationRBCompleted_previous);
                }
                while (!object.ReferenceEquals(SaveActivationRBCompleted_handler, SaveActivationRBCompleted_previous));
            }
        }

        /// <remarks/>
        public event SaveActivationTPMCompletedEventHandler SaveActivationTPMCompleted
        {
            // Same loop, on field SaveActivationTPMCompletedHandlers. This event has its own list, apart from SaveActivationCompletedHandlers and SaveActivationRBCompletedHandlers.
            add
            {
                SaveActivationTPMCompletedEventHandler SaveActivationTPMCompleted_handler = this.SaveActivationTPMCompletedHandlers;
                SaveActivationTPMCompletedEventHandler SaveActivationTPMCompleted_previous;
                do
                {
                    SaveActivationTPMCompleted_previous = SaveActivationTPMCompleted_handler;
                    // A lambda that captures local variables is stored with the object holding
                    // those variables, and that object stays reachable for as long as the entry is
                    // in this list.
                    SaveActivationTPMCompletedEventHandler SaveActivationTPMCompleted_updated = (SaveActivationTPMCompletedEventHandler)System.Delegate.Combine(SaveActivationTPMCompleted_previous, value);
                    SaveActivationTPMCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.SaveActivationTPMCompletedHandlers, SaveActivationTPMCompleted_updated, SaveActivationTPMCompleted_previous);
                }
                while (!object.ReferenceEquals(SaveActivationTPMCompleted_handler, SaveActivationTPMCompleted_previous));
            }
            // Same remove loop, on field SaveActivationTPMCompletedHandlers. Null is left when the list empties.
            remove
            {
                SaveActivationTPMCompletedEventHandler SaveActivationTPMCompleted_handler = this.SaveActivationTPMCompletedHandlers;
                SaveActivationTPMCompletedEventHandler SaveActivationTPMCompleted_previous;
                do
                {
                    SaveActivationTPMCompleted_previous = SaveActivationTPMCompleted_handler;
                    SaveActivationTPMCompletedEventHandler SaveActivationTPMCompleted_updated = (SaveActivationTPMCompletedEventHandler)System.Delegate.Remove(SaveActivationTPMCompleted_previous, value);
                    SaveActivationTPMCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.SaveActivationTPMCompletedHandlers, SaveActivationTPMCompleted_updated, SaveActivationTPMCompleted_previous);
                }
                while (!object.ReferenceEquals(SaveActivationTPMCompleted_handler, SaveActivationTPMCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetFPClientTrasdataCompletedEventHandler GetFPClientTrasdataCompleted
        {
            // Same loop, on field GetFPClientTrasdataCompletedHandlers. Duplicate subscriptions are kept, not merged.
            add
            {
                GetFPClientTrasdataCompletedEventHandler GetFPClientTrasdataCompleted_handler = this.GetFPClientTrasdataCompletedHandlers;
                GetFPClientTrasdataCompletedEventHandler GetFPClientTrasdataCompleted_previous;
                do
                {
                    GetFPClientTrasdataCompleted_previous = GetFPClientTrasdataCompleted_handler;
                    // value may itself be a multicast delegate; Combine then appends all of its
                    // entries in one swap, so other threads never see only some of them added.
                    GetFPClientTrasdataCompletedEventHandler GetFPClientTrasdataCompleted_updated = (GetFPClientTrasdataCompletedEventHandler)System.Delegate.Combine(GetFPClientTrasdataCompleted_previous, value);
                    GetFPClientTrasdataCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetFPClientTrasdataCompletedHandlers, GetFPClientTrasdataCompleted_updated, GetFPClientTrasdataCompleted_previous);
                }
                while (!object.ReferenceEquals(GetFPClientTrasdataCompleted_handler, GetFPClientTrasdataCompleted_previous));
            }
            // Same remove loop, on field GetFPClientTrasdataCompletedHandlers. Copies taken before this swap still hold the handler.
            remove
            {
                GetFPClientTrasdataCompletedEventHandler GetFPClientTrasdataCompleted_handler = this.GetFPClientTrasdataCompletedHandlers;
                GetFPClientTrasdataCompletedEventHandler GetFPClientTrasdataCompleted_previous;
                do
                {
                    GetFPClientTrasdataCompleted_previous = GetFPClientTrasdataCompleted_handler;
                    // Example: after adding A, then [B, A] as one value, the list is [A, B, A];
                    // removing A takes the last A and leaves [A, B].
                    GetFPClientTrasdataCompletedEventHandler GetFPClientTrasdataCompleted_updated = (GetFPClientTrasdataCompletedEventHandler)System.Delegate.Remove(GetFPClientTrasdataCompleted_previous, value);
                    GetFPClientTrasdataCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetFPClientTrasdataCompletedHandlers, GetFPClientTrasdataCompleted_updated, GetFPClientTrasdataCompleted_previous);
                }
                while (!object.ReferenceEquals(GetFPClientTrasdataCompleted_handler, GetFPClientTrasdataCompleted_previous));
            }
        }

        /// <remarks/>
        public event IsCustomerLockedCompletedEventHandler IsCustomerLockedCompleted
        {
            // Same loop, on field IsCustomerLockedCompletedHandlers. A failed swap always means another thread succeeded.
            add
            {
                IsCustomerLockedCompletedEventHandler IsCustomerLockedCompleted_handler = this.IsCustomerLockedCompletedHandlers;
                IsCustomerLockedCompletedEventHandler IsCustomerLockedCompleted_previous;
                do
                {
                    IsCustomerLockedCompleted_previous = IsCustomerLockedCompleted_handler;
                    // Retry trace: snapshot null, value A; meanwhile another thread installs B.
                    // CompareExchange returns B, so previous becomes B and the next pass builds
                    // [B, A].
                    IsCustomerLockedCompletedEventHandler IsCustomerLockedCompleted_updated = (IsCustomerLockedCompletedEventHandler)System.Delegate.Combine(IsCustomerLockedCompleted_previous, value);
                    IsCustomerLockedCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.IsCustomerLockedCompletedHandlers, IsCustomerLockedCompleted_updated, IsCustomerLockedCompleted_previous);
                }
                while (!object.ReferenceEquals(IsCustomerLockedCompleted_handler, IsCustomerLockedCompleted_previous));
            }
            // Same remove loop, on field IsCustomerLockedCompletedHandlers. A null value is a one-pass no-op.
            remove
            {
                IsCustomerLockedCompletedEventHandler IsCustomerLockedCompleted_handler = this.IsCustomerLockedCompletedHandlers;
                IsCustomerLockedCompletedEventHandler IsCustomerLockedCompleted_previous;
                do
                {
                    IsCustomerLockedCompleted_previous = IsCustomerLockedCompleted_handler;
                    // Once the last handler is removed the field is null again, and the next add
                    // stores its value alone, just as the first subscription did.
                    IsCustomerLockedCompletedEventHandler IsCustomerLockedCompleted_updated = (IsCustomerLockedCompletedEventHandler)System.Delegate.Remove(IsCustomerLockedCompleted_previous, value);
                    IsCustomerLockedCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.IsCustomerLockedCompletedHandlers, IsCustomerLockedCompleted_updated, IsCustomerLockedCompleted_previous);
                }
                while (!object.ReferenceEquals(IsCustomerLockedCompleted_handler, IsCustomerLockedCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetDocAggInfoCompletedEventHandler GetDocAggInfoCompleted
        {
            // Same loop, on field GetDocAggInfoCompletedHandlers. Handlers run in the order their swaps succeeded.
            add
            {
                GetDocAggInfoCompletedEventHandler GetDocAggInfoCompleted_handler = this.GetDocAggInfoCompletedHandlers;
                GetDocAggInfoCompletedEventHandler GetDocAggInfoCompleted_previous;
                do
                {
                    GetDocAggInfoCompleted_previous = GetDocAggInfoCompleted_handler;
                    GetDocAggInfoCompletedEventHandler GetDocAggInfoCompleted_updated = (GetDocAggInfoCompletedEventHandler)System.Delegate.Combine(GetDocAggInfoCompleted_previous, value);
                    // If another thread changed the field after previous was taken, nothing is
                    // written and the returned list drives the next pass; the add is never half
                    // applied.
                    GetDocAggInfoCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetDocAggInfoCompletedHandlers, GetDocAggInfoCompleted_updated, GetDocAggInfoCompleted_previous);
                }
                while (!object.ReferenceEquals(GetDocAggInfoCompleted_handler, GetDocAggInfoCompleted_previous));
            }
            // Same remove loop, on field GetDocAggInfoCompletedHandlers. Matching is by target and method.
            remove
            {
                GetDocAggInfoCompletedEventHandler GetDocAggInfoCompleted_handler = this.GetDocAggInfoCompletedHandlers;
                GetDocAggInfoCompletedEventHandler GetDocAggInfoCompleted_previous;
                do
                {
                    GetDocAggInfoCompleted_previous = GetDocAggInfoCompleted_handler;
                    // Example: field [A, B, C] with value [A, B] removes that leading run and
                    // leaves a single-entry delegate for C.
                    GetDocAggInfoCompletedEventHandler GetDocAggInfoCompleted_updated = (GetDocAggInfoCompletedEventHandler)System.Delegate.Remove(GetDocAggInfoCompleted_previous, value);
                    GetDocAggInfoCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetDocAggInfoCompletedHandlers, GetDocAggInfoCompleted_updated, GetDocAggInfoCompleted_previous);
                }
                while (!object.ReferenceEquals(GetDocAggInfoCompleted_handler, GetDocAggInfoCompleted_previous));
            }
        }

        /// <remarks/>
        public event GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted
        {
            // Same loop, on field GetSpecialInfoCompletedHandlers. Contention costs only retries and allocations.
            add
            {
                GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted_handler = this.GetSpecialInfoCompletedHandlers;
                GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted_previous;
                do
                {
                    GetSpecialInfoCompleted_previous = GetSpecialInfoCompleted_handler;
                    // Combine is called with the snapshot as first operand, so entries already
                    // present keep their places and the new ones follow them.
                    GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted_updated = (GetSpecialInfoCompletedEventHandler)System.Delegate.Combine(GetSpecialInfoCompleted_previous, value);
                    GetSpecialInfoCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetSpecialInfoCompletedHandlers, GetSpecialInfoCompleted_updated, GetSpecialInfoCompleted_previous);
                }
                while (!object.ReferenceEquals(GetSpecialInfoCompleted_handler, GetSpecialInfoCompleted_previous));
            }
            // Same remove loop, on field GetSpecialInfoCompletedHandlers. Null is left after the last unsubscribe.
            remove
            {
                GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted_handler = this.GetSpecialInfoCompletedHandlers;
                GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted_previous;
                do
                {
                    GetSpecialInfoCompleted_previous = GetSpecialInfoCompleted_handler;
                    // Example with mixed handlers: [A, B, C, A] minus C gives [A, B, A], so later
                    // handlers move up but keep their order.
                    GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted_updated = (GetSpecialInfoCompletedEventHandler)System.Delegate.Remove(GetSpecialInfoCompleted_previous, value);
                    GetSpecialInfoCompleted_handler = System.Threading.Interlocked.CompareExchange(ref this.GetSpecialInfoCompletedHandlers, GetSpecialInfoCompleted_updated, GetSpecialInfoCompleted_previous);
                }
                while (!object.ReferenceEquals(GetSpecialInfoCompleted_handler, GetSpecialInfoCompleted_previous));
            }
        }
    }
}
