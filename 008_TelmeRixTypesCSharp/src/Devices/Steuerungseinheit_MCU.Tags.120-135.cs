/*
 * Exposes sixteen device tags, numbered 120 to 135, as float accessors that pass each read or
 * write to Connection, cast to ITelmeRixCommunicationCS, and wait until the asynchronous call
 * finishes. Each name dspCn maps to tag n + 112, so dspC8 is tag 120 and dspC23 is tag 135. A read
 * is offered as a property that uses the callee's optional defaults and as a get_ method that
 * takes a timeout and a token. A write is offered as two set_ overloads, one that leaves the
 * timeout unset and one that supplies it. No state is held here, so Connection must be assigned
 * and of the right type before any member is used.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Threading;
using ZenroTra;
namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU: IDisposable 
    {
        /// <summary>
        /// dspC8 is tag 120 (8 + 112). In this file it has read accessors only, with no set_dspC8
        /// overloads beside it.
        /// </summary>
        public float dspC8 {
            get
            {
                // The cast throws InvalidCastException if Connection does not implement
                // ITelmeRixCommunicationCS. If Connection is null, the cast gives null and the
                // call throws NullReferenceException. Only the tag is passed, so the timeout and
                // cancellation arguments take their optional defaults.
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (120).GetAwaiter ();
                // GetResult blocks the calling thread until the read task completes. It rethrows
                // the task's own exception rather than wrapping it in an AggregateException, and
                // Value then gives the float.
                return result.GetResult().Value;
            }
           
        }

     /// <summary>
     /// Reads the same tag 120 as the dspC8 property, but passes the caller's timeout and token
     /// explicitly instead of leaving them to the optional defaults.
     /// </summary>
     public float get_dspC8(int timeout, CancellationToken cancel)
     {        
      // Both arguments are wrapped with FSharpOption.Some because the interface takes F# options.
      // A CancellationToken.None token is still wrapped as Some.
      var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(120, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
      return result.GetResult().Value;
     }

     /// <summary>
     /// Writes value to tag 121 (9 + 112). The null timeout argument is how an F# option's None is
     /// represented, so only the token is given.
     /// </summary>
     public void set_dspC9(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(121,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       // GetResult blocks until the write task finishes, so this method returns only after the
       // write has completed or thrown.
       var res = result.GetResult().Value;
     }

     /// <summary>
     /// Same write to tag 121 as the overload above, but it also passes the caller's timeout, so
     /// both options go in as Some.
     /// </summary>
     public void set_dspC9(float value,int timeout,CancellationToken cancel)
     {
            var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(121,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 121, the same tag that both set_dspC9 overloads write.
        /// </summary>
        public float dspC9 {
            get
            {
                // Uses no timeout or token of its own, so a property read cannot be cancelled by
                // the caller.
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (121).GetAwaiter ();
                return result.GetResult().Value;
            }
        }

                     /// <summary>
                     /// Explicit-option read of tag 121, following the same pattern as get_dspC8.
                     /// </summary>
                     public float get_dspC9(int timeout, CancellationToken cancel)
     {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(121, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

     /// <summary>
     /// Writes tag 122 (10 + 112) with the timeout left as None.
     /// </summary>
     public void set_dspC10(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(122,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

   /// <summary>
   /// Writes tag 122 with both the timeout and the token given.
   /// </summary>
   public void set_dspC10(float value,int timeout,CancellationToken cancel)
     {
          var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(122,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 122 and blocks until the value arrives.
        /// </summary>
        public float dspC10 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (122).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

                     /// <summary>
                     /// Reads tag 122 with the caller's timeout and token.
                     /// </summary>
                     public float get_dspC10(int timeout, CancellationToken cancel)
     {
              var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(122, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

     /// <summary>
     /// Writes tag 123 (11 + 112). Passing null leaves the timeout unset.
     /// </summary>
     public void set_dspC11(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(123,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

       /// <summary>
       /// Writes tag 123 with an explicit timeout. The tag number must match the one in the other
       /// set_dspC11 overload and in dspC11.
       /// </summary>
       public void set_dspC11(float value,int timeout,CancellationToken cancel)
     {
          var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(123,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

        /// <summary>
        /// Reads tag 123, the tag written by both set_dspC11 overloads.
        /// </summary>
        public float dspC11 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (123).GetAwaiter ();
                return result.GetResult().Value;
            }
          
        }

                     /// <summary>
                     /// Timed, cancellable read of tag 123.
                     /// </summary>
                     public float get_dspC11(int timeout, CancellationToken cancel)
     {
               var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(123, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

     /// <summary>
     /// Writes tag 124 (12 + 112), giving only the token.
     /// </summary>
     public void set_dspC12(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(124,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

   /// <summary>
   /// Writes tag 124 with both the timeout and the token.
   /// </summary>
   public void set_dspC12(float value,int timeout,CancellationToken cancel)
     {
           var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(124,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 124 with the default options.
        /// </summary>
        public float dspC12 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (124).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

 /// <summary>
 /// Reads tag 124 with the caller's options. Like every accessor here, it waits synchronously on
 /// the task.
 /// </summary>
 public float get_dspC12(int timeout, CancellationToken cancel)
     {
            var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(124, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }
     /// <summary>
     /// Writes tag 125 (13 + 112), with the timeout left as None.
     /// </summary>
     public void set_dspC13(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(125,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

            /// <summary>
            /// Writes tag 125 with the timeout given as Some.
            /// </summary>
            public void set_dspC13(float value,int timeout,CancellationToken cancel)
     {
                 var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(125,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 125, the tag written by the set_dspC13 pair.
        /// </summary>
        public float dspC13 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (125).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

             /// <summary>
             /// Timed, cancellable read of tag 125.
             /// </summary>
             public float get_dspC13(int timeout, CancellationToken cancel)
     {
               var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(125, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

          /// <summary>
          /// Writes tag 126 (14 + 112), passing only the token.
          /// </summary>
          public void set_dspC14(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(126,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

                   /// <summary>
                   /// Writes tag 126 with an explicit timeout and token.
                   /// </summary>
                   public void set_dspC14(float value,int timeout,CancellationToken cancel)
     {
                  var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(126,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 126 and blocks the caller until the task completes.
        /// </summary>
        public float dspC14 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (126).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

                  /// <summary>
                  /// Reads tag 126 with the caller's timeout and token.
                  /// </summary>
                  public float get_dspC14(int timeout, CancellationToken cancel)
     {
                 var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(126, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

          /// <summary>
          /// Writes tag 127 (15 + 112), with no timeout given.
          /// </summary>
          public void set_dspC15(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(127,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

               /// <summary>
               /// Writes tag 127, passing the timeout and the token as Some.
               /// </summary>
               public void set_dspC15(float value,int timeout,CancellationToken cancel)
     {
                  var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(127,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 127 using the default options.
        /// </summary>
        public float dspC15 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (127).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

                 /// <summary>
                 /// Explicit-option read of tag 127.
                 /// </summary>
                 public float get_dspC15(int timeout, CancellationToken cancel)
     {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(127, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

          /// <summary>
          /// Writes tag 128 (16 + 112), with the timeout left as None.
          /// </summary>
          public void set_dspC16(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(128,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

         /// <summary>
         /// Writes tag 128 with both options supplied.
         /// </summary>
         public void set_dspC16(float value,int timeout,CancellationToken cancel)
     {
                var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(128,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 128, the tag the set_dspC16 overloads write.
        /// </summary>
        public float dspC16 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (128).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

          /// <summary>
          /// Reads tag 128 with the caller's timeout and cancellation token.
          /// </summary>
          public float get_dspC16(int timeout, CancellationToken cancel)
     {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(128, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

          /// <summary>
          /// Writes tag 129 (17 + 112), passing only the token.
          /// </summary>
          public void set_dspC17(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(129,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

         /// <summary>
         /// Writes tag 129 with the timeout and the token.
         /// </summary>
         public void set_dspC17(float value,int timeout,CancellationToken cancel)
     {
                var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(129,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 129 with the default options.
        /// </summary>
        public float dspC17 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (129).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

                    /// <summary>
                    /// Timed, cancellable read of tag 129.
                    /// </summary>
                    public float get_dspC17(int timeout, CancellationToken cancel)
     {
                 var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(129, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

          /// <summary>
          /// Writes tag 130 (18 + 112), leaving the timeout as None.
          /// </summary>
          public void set_dspC18(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(130,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

      /// <summary>
      /// Writes tag 130 with an explicit timeout.
      /// </summary>
      public void set_dspC18(float value,int timeout,CancellationToken cancel)
     {
              var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(130,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 130 and blocks until the value is returned.
        /// </summary>
        public float dspC18 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (130).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

              /// <summary>
              /// Reads tag 130 with the caller's timeout and token.
              /// </summary>
              public float get_dspC18(int timeout, CancellationToken cancel)
     {
                  var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(130, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }
     /// <summary>
     /// Writes tag 131 (19 + 112) with no timeout of its own.
     /// </summary>
     public void set_dspC19(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(131,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Writes tag 131 with the timeout and the token both wrapped as Some.
        /// </summary>
        public void set_dspC19(float value,int timeout,CancellationToken cancel)
     {
              var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(131,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

        /// <summary>
        /// Reads tag 131, matching the set_dspC19 overloads above.
        /// </summary>
        public float dspC19 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (131).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

              /// <summary>
              /// Explicit-option read of tag 131.
              /// </summary>
              public float get_dspC19(int timeout, CancellationToken cancel)
     {
                  var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(131, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }
            /// <summary>
            /// Writes tag 132 (20 + 112), passing only the token.
            /// </summary>
            public void set_dspC20(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(132,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

     /// <summary>
     /// Writes tag 132 with both options given.
     /// </summary>
     public void set_dspC20(float value,int timeout,CancellationToken cancel)
     {
           var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(132,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 132 with the default options.
        /// </summary>
        public float dspC20 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (132).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

              /// <summary>
              /// Reads tag 132 with the caller's timeout and token.
              /// </summary>
              public float get_dspC20(int timeout, CancellationToken cancel)
     {
                  var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(132, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

               /// <summary>
               /// Writes tag 133 (21 + 112), with the timeout left as None.
               /// </summary>
               public void set_dspC21(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(133,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

          /// <summary>
          /// Writes tag 133 with an explicit timeout and token.
          /// </summary>
          public void set_dspC21(float value,int timeout,CancellationToken cancel)
     {
                   var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(133,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

        /// <summary>
        /// Reads tag 133, the tag written by the set_dspC21 overloads.
        /// </summary>
        public float dspC21 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (133).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

                /// <summary>
                /// Timed, cancellable read of tag 133.
                /// </summary>
                public float get_dspC21(int timeout, CancellationToken cancel)
     {
                    var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(133, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

                  /// <summary>
                  /// Writes tag 134 (22 + 112), giving only the token.
                  /// </summary>
                  public void set_dspC22(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(134,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

                     /// <summary>
                     /// Writes tag 134 with both the timeout and the token.
                     /// </summary>
                     public void set_dspC22(float value,int timeout,CancellationToken cancel)
     {
                    var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(134,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }
        /// <summary>
        /// Reads tag 134 and blocks the calling thread until the task completes.
        /// </summary>
        public float dspC22 {
            get
            {
                var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync (134).GetAwaiter ();
                return result.GetResult().Value;
            }
           
        }

                   /// <summary>
                   /// Reads tag 134 with the caller's options.
                   /// </summary>
                   public float get_dspC22(int timeout, CancellationToken cancel)
     {
                    var result = ((ITelmeRixCommunicationCS)Connection).GetTagTaskAsync(134, FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter ();
            return result.GetResult().Value;
     }

                /// <summary>
                /// Writes tag 135 (23 + 112), the highest tag in this file, with no timeout given.
                /// In this file dspC23 has write overloads only.
                /// </summary>
                public void set_dspC23(float value, CancellationToken cancel)
     {
       var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(135,value,null,FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

      /// <summary>
      /// Writes tag 135 with an explicit timeout and token.
      /// </summary>
      public void set_dspC23(float value,int timeout,CancellationToken cancel)
     {
                 // As in every setter here, the timeout is wrapped with Some while the token-only
                 // overload passes null. Both overloads block on GetResult until the write
                 // finishes or throws.
                 var result =((ITelmeRixCommunicationCS)Connection).SetTagTaskAsync(135,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)).GetAwaiter();
       var res = result.GetResult().Value;
     }

    }
}
