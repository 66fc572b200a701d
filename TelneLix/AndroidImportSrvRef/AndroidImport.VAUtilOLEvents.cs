#pragma warning disable 1591

namespace TelneLix.AndroidImportSrvRef {
    public partial class AndroidImport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event VAUtil_OL_PesquisaResultCompletedEventHandler VAUtil_OL_PesquisaResultCompleted {
            // Lock-free subscribe: read the field, combine, and swap in only if the field still
            // holds what was read. Example: kp holds A, and two threads add B and C at once. Both
            // read A. The first swap stores A+B and returns A, which equals expected, so that
            // thread exits. The second swap finds A+B instead of A, writes nothing and returns
            // A+B. That thread loops, combines A+B with C, and stores A+B+C, so neither
            // subscription is lost.
            add {
                // seen is the latest value observed in the field; expected is the snapshot the new
                // delegate is built from. They are equal on entry, and the loop ends only when the
                // swap confirms the field still held that snapshot.
                VAUtil_OL_PesquisaResultCompletedEventHandler seen = kp, expected;
                do {
                    expected = seen;
                    // CompareExchange writes the new delegate only if kp still references
                    // expected, and always returns the value that was there before. For the first
                    // subscriber, expected is null and Delegate.Combine(null, value) yields value
                    // itself. The cast is needed because Combine returns the base Delegate type.
                    seen = System.Threading.Interlocked.CompareExchange(ref kp, (VAUtil_OL_PesquisaResultCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Lock-free unsubscribe, mirroring the add accessor: each pass recomputes the reduced
            // list from the freshest snapshot, so a handler added concurrently by another thread
            // is kept rather than overwritten.
            remove {
                VAUtil_OL_PesquisaResultCompletedEventHandler seen = kp, expected;
                do {
                    expected = seen;
                    // Delegate.Remove drops the last occurrence of value's invocation list. For
                    // example, A+B+A minus A gives A+B. Removing the only handler yields null. If
                    // value is not subscribed, the same reference comes back, the swap rewrites it
                    // unchanged, and the loop exits after one pass.
                    seen = System.Threading.Interlocked.CompareExchange(ref kp, (VAUtil_OL_PesquisaResultCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_PesquisaFiltrosCompletedEventHandler VAUtil_OL_PesquisaFiltrosCompleted {
            // Same compare-and-swap scheme, on field kq. The accessors never take a lock, so no
            // thread blocks; under contention a thread just retries with the newer value.
            add {
                // The field is read once before the loop. After that, each failed swap supplies
                // the next snapshot through its return value, so the field is not re-read
                // separately.
                VAUtil_OL_PesquisaFiltrosCompletedEventHandler seen = kq, expected;
                do {
                    expected = seen;
                    // Subscribing the same handler twice appends it twice. Invoking the delegate
                    // then runs it twice, and one removal takes out only one copy.
                    seen = System.Threading.Interlocked.CompareExchange(ref kq, (VAUtil_OL_PesquisaFiltrosCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // The loop test casts to object so it compares references. The delegate equality
            // operator compares invocation lists by content. A different but equal-looking list,
            // written by another thread, would then end the loop even though the swap had failed,
            // losing that update.
            remove {
                VAUtil_OL_PesquisaFiltrosCompletedEventHandler seen = kq, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref kq, (VAUtil_OL_PesquisaFiltrosCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }

        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCliCompletedEventHandler VAUtil_OL_RecolhaDocCliCompleted {
            // Same lock-free scheme, on field kr. Delegates are immutable, so a new object is
            // published on every change, and a copy already read from kr keeps its handler list.
            add {
                VAUtil_OL_RecolhaDocCliCompletedEventHandler seen = kr, expected;
                do {
                    expected = seen;
                    // Combine appends value's whole invocation list after the existing one.
                    // Handlers therefore run in subscription order when the multicast delegate is
                    // invoked.
                    seen = System.Threading.Interlocked.CompareExchange(ref kr, (VAUtil_OL_RecolhaDocCliCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // If value is null, Delegate.Remove returns expected unchanged, so the swap succeeds
            // on the first pass and kr is left as it was.
            remove {
                VAUtil_OL_RecolhaDocCliCompletedEventHandler seen = kr, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref kr, (VAUtil_OL_RecolhaDocCliCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_0Completed {
            // Same compare-and-swap accessors, on field kt.
            add {
                VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler seen = kt, expected;
                do {
                    expected = seen;
                    // When value is itself multicast, for example C+D, both entries are appended
                    // in that order after the current list.
                    seen = System.Threading.Interlocked.CompareExchange(ref kt, (VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removing a multicast value succeeds only if its entire list appears as a contiguous
            // run in kt; otherwise kt keeps its current handlers.
            remove {
                VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler seen = kt, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref kt, (VAUtil_OL_RecolhaDocCli_Ins_0CompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_1Completed {
            // Same scheme, on field ku. A thread retries only when another thread changed ku
            // between its read and its swap, so uncontended calls finish in one pass.
            add {
                VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler seen = ku, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ku, (VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Once the last handler is removed, ku becomes null, the same state as before any
            // subscription.
            remove {
                VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler seen = ku, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ku, (VAUtil_OL_RecolhaDocCli_Ins_1CompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompleted {
            // Same scheme, on field kw.
            add {
                VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler seen = kw, expected;
                do {
                    expected = seen;
                    // Adding a null handler gives back expected from Combine, so the swap rewrites
                    // the same reference and the field is effectively unchanged.
                    seen = System.Threading.Interlocked.CompareExchange(ref kw, (VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler seen = kw, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref kw, (VAUtil_OL_RecolhaDocCli_Ins_1_ComposicaoCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompleted {
            // Same lock-free add and remove, on field ky.
            add {
                VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler seen = ky, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ky, (VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal has no effect on handlers registered for the other events, because each
            // event swaps only its own field.
            remove {
                VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler seen = ky, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ky, (VAUtil_OL_RecolhaDocCli_Ins_GravaLinhaCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_Composicao2SrvCompletedEventHandler VAUtil_OL_Composicao2SrvCompleted {
            // Same compare-and-swap pattern, on field kz.
            add {
                VAUtil_OL_Composicao2SrvCompletedEventHandler seen = kz, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref kz, (VAUtil_OL_Composicao2SrvCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Each pass starts again from the freshest snapshot. A thread that keeps losing the
            // race simply loops again; no partial update is ever written.
            remove {
                VAUtil_OL_Composicao2SrvCompletedEventHandler seen = kz, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref kz, (VAUtil_OL_Composicao2SrvCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_EditarCompletedEventHandler VAUtil_OL_RecolhaDocCli_EditarCompleted {
            // Same scheme, on field la.
            add {
                VAUtil_OL_RecolhaDocCli_EditarCompletedEventHandler seen = la, expected;
                do {
                    expected = seen;
                    // Combine and the cast both operate on the same delegate type here, so the
                    // cast back to the event's handler type matches the value being stored.
                    seen = System.Threading.Interlocked.CompareExchange(ref la, (VAUtil_OL_RecolhaDocCli_EditarCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                VAUtil_OL_RecolhaDocCli_EditarCompletedEventHandler seen = la, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref la, (VAUtil_OL_RecolhaDocCli_EditarCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler VAUtil_OL_RecolhaDocCli_DelLinCompleted {
            // Same lock-free accessors, on field lb.
            add {
                VAUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler seen = lb, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lb, (VAUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Example: lb holds A+B, one thread removes A while another adds C. Whichever swap
            // lands second sees a changed field, retries, and ends with B+C.
            remove {
                VAUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler seen = lb, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lb, (VAUtil_OL_RecolhaDocCli_DelLinCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler VAUtil_OL_RecolhaDocCli_DelDocCompleted {
            // Same scheme, on field ld.
            add {
                VAUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler seen = ld, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ld, (VAUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removing a handler that was added twice leaves one copy in ld; a second removal is
            // needed to drop it entirely.
            remove {
                VAUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler seen = ld, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ld, (VAUtil_OL_RecolhaDocCli_DelDocCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventHandler SQLToSQLite_VAUtil_Etiquetas_OLCompleted {
            // Same compare-and-swap subscription logic, on field le.
            add {
                SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventHandler seen = le, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref le, (SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Same as the other remove accessors: the reduced list is computed outside the swap
            // and published only if le is unchanged.
            remove {
                SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventHandler seen = le, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref le, (SQLToSQLite_VAUtil_Etiquetas_OLCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_LocalizacoesCompletedEventHandler VAUtil_OL_LocalizacoesCompleted {
            // Same scheme, on field lf.
            add {
                VAUtil_OL_LocalizacoesCompletedEventHandler seen = lf, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lf, (VAUtil_OL_LocalizacoesCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // If lf is already null, Delegate.Remove(null, value) returns null, the swap writes
            // null, and the loop exits at once.
            remove {
                VAUtil_OL_LocalizacoesCompletedEventHandler seen = lf, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lf, (VAUtil_OL_LocalizacoesCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_LockUserCompletedEventHandler VAUtil_OL_LockUserCompleted {
            // Same lock-free accessors, on field lg.
            add {
                VAUtil_OL_LockUserCompletedEventHandler seen = lg, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lg, (VAUtil_OL_LockUserCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal from lg follows the same last-occurrence rule and retry loop.
            remove {
                VAUtil_OL_LockUserCompletedEventHandler seen = lg, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lg, (VAUtil_OL_LockUserCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_UnlockUserCompletedEventHandler VAUtil_OL_UnlockUserCompleted {
            // Same scheme, on field lh.
            add {
                VAUtil_OL_UnlockUserCompletedEventHandler seen = lh, expected;
                do {
                    expected = seen;
                    // The retry test compares seen with expected by reference. This matches
                    // CompareExchange, which also compares references when deciding whether to
                    // write.
                    seen = System.Threading.Interlocked.CompareExchange(ref lh, (VAUtil_OL_UnlockUserCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                VAUtil_OL_UnlockUserCompletedEventHandler seen = lh, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lh, (VAUtil_OL_UnlockUserCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUtil_OL_UserCheckInCompletedEventHandler VAUtil_OL_UserCheckInCompleted {
            // Same compare-and-swap accessors, on field li.
            add {
                VAUtil_OL_UserCheckInCompletedEventHandler seen = li, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref li, (VAUtil_OL_UserCheckInCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Unsubscribing from li while another thread subscribes keeps the newcomer, because a
            // failed swap forces the removal to be recomputed from the list that includes it.
            remove {
                VAUtil_OL_UserCheckInCompletedEventHandler seen = li, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref li, (VAUtil_OL_UserCheckInCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event VAUTIL_CheckClienteCompletedEventHandler VAUTIL_CheckClienteCompleted {
            // Same scheme, on field lj.
            add {
                VAUTIL_CheckClienteCompletedEventHandler seen = lj, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lj, (VAUTIL_CheckClienteCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal on lj works as in every other remove accessor here.
            remove {
                VAUTIL_CheckClienteCompletedEventHandler seen = lj, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lj, (VAUTIL_CheckClienteCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event MobVetSQLToDeviceCompletedEventHandler MobVetSQLToDeviceCompleted {
            // Same lock-free scheme, on field lk.
            add {
                MobVetSQLToDeviceCompletedEventHandler seen = lk, expected;
                do {
                    expected = seen;
                    // The first subscriber turns lk from null into the handler itself; later ones
                    // produce multicast delegates.
                    seen = System.Threading.Interlocked.CompareExchange(ref lk, (MobVetSQLToDeviceCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            remove {
                MobVetSQLToDeviceCompletedEventHandler seen = lk, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lk, (MobVetSQLToDeviceCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event MobVetSQLToDevice_newCompletedEventHandler MobVetSQLToDevice_newCompleted {
            // Same scheme, on field ll.
            add {
                MobVetSQLToDevice_newCompletedEventHandler seen = ll, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ll, (MobVetSQLToDevice_newCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal from ll follows the same rules as lk.
            remove {
                MobVetSQLToDevice_newCompletedEventHandler seen = ll, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ll, (MobVetSQLToDevice_newCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event MobVetDeviceToSQLCompletedEventHandler MobVetDeviceToSQLCompleted {
            // Same compare-and-swap accessors, on field lm.
            add {
                MobVetDeviceToSQLCompletedEventHandler seen = lm, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lm, (MobVetDeviceToSQLCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removing the final handler from lm leaves the field null.
            remove {
                MobVetDeviceToSQLCompletedEventHandler seen = lm, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lm, (MobVetDeviceToSQLCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
        
        /// <remarks/>
        public event MobVetDeviceToSQL_newCompletedEventHandler MobVetDeviceToSQL_newCompleted {
            // Same scheme, on field ln.
            add {
                MobVetDeviceToSQL_newCompletedEventHandler seen = ln, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ln, (MobVetDeviceToSQL_newCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal from ln uses the same retry loop and leaves ln unchanged when the handler
            // was never subscribed.
            remove {
                MobVetDeviceToSQL_newCompletedEventHandler seen = ln, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref ln, (MobVetDeviceToSQL_newCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }

        /// <remarks/>
        public event MobVetTemDocumentosPorProcessarCompletedEventHandler MobVetTemDocumentosPorProcessarCompleted {
            // Same lock-free add and remove, on field lq. Its handler list is independent of the
            // other events declared here.
            add {
                MobVetTemDocumentosPorProcessarCompletedEventHandler seen = lq, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lq, (MobVetTemDocumentosPorProcessarCompletedEventHandler)System.Delegate.Combine(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
            // Removal from lq follows the last-occurrence rule of Delegate.Remove described for
            // the first event.
            remove {
                MobVetTemDocumentosPorProcessarCompletedEventHandler seen = lq, expected;
                do {
                    expected = seen;
                    seen = System.Threading.Interlocked.CompareExchange(ref lq, (MobVetTemDocumentosPorProcessarCompletedEventHandler)System.Delegate.Remove(expected, value), expected);
                } while ((object)seen != (object)expected);
            }
        }
    }
}

#pragma warning restore 1591
