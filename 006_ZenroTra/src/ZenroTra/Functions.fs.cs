/*
 * Wraps arbitrary function objects into one uniform shape, found by reflection: a list of
 * parameter types plus a function that takes a list of boxed arguments and returns an Async of a
 * boxed result. adjustFunctionHandler picks the Invoke method with the most parameters. It
 * converts each incoming value according to its declared parameter type, calls the method, and
 * re-wraps known Async result types as Async<object>. adjustFunctionHandlers applies that wrapping
 * to every value of a map and keeps the keys.
 */
using System;
using System.Reflection;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace ZenroTra
{
    internal static class Functions
    {
        /// <summary>
        /// Decodes a byte array as UTF-8 only when the target is string, so x must then be a byte
        /// array or the cast throws; any other target returns x unchanged.
        /// </summary>
        internal static object convertStrings(Type targetType_, object x) { 
      if (object.Equals(targetType_, typeof(string)))
                {
        return Encoding.UTF8.GetString((byte[]) x);
      }
                else
                {
        return x;
      }
    }

        /// <summary>
        /// Works like convertStrings but also converts to int or uint through Convert. For example,
        /// target int with x = 5L gives 5, while a value outside the range makes Convert throw
        /// OverflowException.
        /// </summary>
        internal static object convertTelmeRixType(Type targetType_, object x) { 
      if (object.Equals(targetType_, typeof(string)))
                {
        return Encoding.UTF8.GetString((byte[]) x);
      }
                else {
        if (object.Equals(targetType_, typeof(int)))
                    {
          return Convert.ToInt32(x);
        }else{
          if (object.Equals(targetType_, typeof(uint)))
                        {
            return Convert.ToUInt32(x);
          }
                        else
                        {
            return x;
          }
        }
      }
    }

        internal static Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>> adjustFunctionHandler(object a_) { 
      Type type_ = a_.GetType();
      // Only public methods named Invoke are considered; when there are several, the one with the
      // most parameters is used for both the reported types and the call.
      var methods_ = ArrayModule.Filter(FuncConvert.FromFunc((MethodInfo m_) => string.Equals(m_.Name, "Invoke")), type_.GetMethods());
      MethodInfo maxParameterSizeMethod_ = methods_.Length == 1
                ? methods_[0]
                : ArrayModule.MaxBy(FuncConvert.FromFunc((MethodInfo m_) => m_.GetParameters().Length), methods_);
      // The reported list is empty for a parameterless method and also for a single Unit
      // parameter. A unit -> Async<int> handler therefore reports [], even though its Invoke takes
      // one argument.
      FSharpList<Type> parameters_ = ((Func<FSharpList<Type>>)(() => { ParameterInfo[] parameterInfos_ = maxParameterSizeMethod_.GetParameters();
return parameterInfos_ != null && parameterInfos_.Length == 0 ? FSharpList<Type>.Empty : parameterInfos_ != null && parameterInfos_.Length == 1 && object.Equals(parameterInfos_[0].ParameterType, typeof(Unit))
                    ? FSharpList<Type>.Empty
                    : SeqModule.ToList(SeqModule.Map(FuncConvert.FromFunc((ParameterInfo p_) => p_.ParameterType), parameterInfos_));}))();
      return Tuple.Create(parameters_, FuncConvert.FromFunc((FSharpList<object> values_) => {
          // In that Unit case, Invoke is called with a single null argument. Otherwise each value
          // is paired with its reported type and converted first, and List.zip requires exactly as
          // many values as types.
          object val_ = maxParameterSizeMethod_.GetParameters().Length == 1 && parameters_.Length == 0
                          ? maxParameterSizeMethod_.Invoke(a_, new object[] { null })
                          : maxParameterSizeMethod_.Invoke(a_, ListModule.ToArray(ListModule.Map(FuncConvert.FromFunc((Tuple<Type, object> tupledArg_) => convertTelmeRixType(tupledArg_.Item1, tupledArg_.Item2)), ListModule.Zip(parameters_, values_))));
          // The method has already been invoked at this point; only the unpacking of its result is
          // delayed inside the async builder.
          FSharpAsyncBuilder builder_ = ExtraTopLevelOperators.DefaultAsyncBuilder;
          // An exact runtime-type match against five Async result types binds the inner
          // computation and boxes its value, so callers always receive Async<object>. A null
          // return yields an Async producing null.
          return val_ != null 
                            ? object.Equals(val_.GetType(), typeof(FSharpAsync<Unit>))
                                ? builder_.Delay(FuncConvert.FromFunc(() => {
                                    FSharpAsync<Unit> computation_ = (FSharpAsync<Unit>) val_;
                                    return builder_.Bind(computation_, FuncConvert.FromFunc((Unit _arg1_) => builder_.Return((object) _arg1_)));
                                }))
                                : object.Equals(val_.GetType(), typeof(FSharpAsync<float>))
                                    ? builder_.Delay(FuncConvert.FromFunc(() => {
                                        FSharpAsync<float> computation_ = (FSharpAsync<float>) val_;
                                        return builder_.Bind(computation_, FuncConvert.FromFunc((float _arg2_) => builder_.Return((object) _arg2_)));
                                    }))
                                    : object.Equals(val_.GetType(), typeof(FSharpAsync<int>))
                                        ? builder_.Delay(FuncConvert.FromFunc(() => {
                                            FSharpAsync<int> computation_ = (FSharpAsync<int>) val_;
                                            return builder_.Bind(computation_, FuncConvert.FromFunc((int _arg3_) => builder_.Return((object) _arg3_)));
                                        }))
                                        : object.Equals(val_.GetType(), typeof(FSharpAsync<string>))
                                            ? builder_.Delay(FuncConvert.FromFunc(() => {
                                                FSharpAsync<string> computation_ = (FSharpAsync<string>) val_;
                                                return builder_.Bind(computation_, FuncConvert.FromFunc((string _arg4_) => builder_.Return((object) _arg4_)));
                                            }))
                                            : object.Equals(val_.GetType(), typeof(FSharpAsync<byte[]>))
                                                ? builder_.Delay(FuncConvert.FromFunc(() => {
                                                    FSharpAsync<byte[]> computation_ = (FSharpAsync<byte[]>) val_;
                                                    return builder_.Bind(computation_, FuncConvert.FromFunc((byte[] _arg5_) => builder_.Return((object) _arg5_)));
                                                }))
                                                : builder_.Delay(FuncConvert.FromFunc(() => {
                                                    // Any other result is passed through as it is and
                                                    // not awaited, so an Async of an unlisted type comes
                                                    // back boxed as the Async itself rather than its
                                                    // value.
                                                    object result_ = val_;
                                                    return builder_.Return(result_);
                                                }))
                            : builder_.Delay(FuncConvert.FromFunc(() => {
                                object result_ = (object) null;
                                return builder_.Return(result_);
                            }));
      }));
    }

        /// <summary>
        /// Wraps each map value with adjustFunctionHandler; the key is ignored during wrapping and
        /// kept in the resulting map.
        /// </summary>
        internal static FSharpMap<key, Tuple<FSharpList<Type>, FSharpFunc<FSharpList<object>, FSharpAsync<object>>>> adjustFunctionHandlers<key, value>(FSharpMap<key, value> m_) => MapModule.Map(FuncConvert.FromFunc((key _arg1_, value handler_) => adjustFunctionHandler(handler_)), m_);
  }
}
