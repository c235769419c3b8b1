/*
 * Checks a certificate given as an XML string against expectations and reports each outcome as an
 * F# Result. isDeviceId, isType and isSignedByAny each read one value from the certificate and
 * return Ok or an Error message built with F# printf formats. combine runs a list of such checks
 * against one certificate, and reduceErrors folds their results into a single Ok or an Error
 * holding every message. The nested classes are function objects that let F# library calls run
 * this C# logic: curried formatters, a key matcher, the fold step and whole validators.
 * certValidationErrorsToExn turns a message list into one exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System.Threading.Tasks;
using ZenroTra.Authenticated;

namespace ZenroTra.Authenticated
{
    public static partial class CertificateValidation
    {
        public static FSharpResult<Unit, string> isDeviceId(string expectedDeviceId, string cert)
        {
            // The device id is read from the version/id/deviceid element under the root's
            // signeddata child, and string.Equals compares it ordinally and case-sensitively.
            string actualDeviceId = extractXmlValue("/*/signeddata/version/id/deviceid", cert);
            if (string.Equals(actualDeviceId, expectedDeviceId))
            {
                return FSharpResult<Unit, string>.NewOk(null);
            }
            // The format yields a curried function that takes the actual id first and the expected
            // id second; for example, actual "A" and expected "B" give "Device-ID was A but
            // expected B".
            FSharpFunc<string, FSharpFunc<string, string>> format =
                PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(
                    new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>("Device-ID was %s but expected %s"));
            // InvokeFast applies both arguments at once. CurriedStringMapper wraps the partial
            // application so that the second argument reaches the same formatter.
            return FSharpResult<Unit, string>.NewError(
                FSharpFunc<string, string>.InvokeFast<string>(new CurriedStringMapper(format), actualDeviceId, expectedDeviceId));
        }

        public static FSharpResult<Unit, string> isType(string expectedType, string cert)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, LoadXml does not fetch external entities or DTDs that the
            // certificate text refers to.
            document.XmlResolver = null;
            document.LoadXml(cert);
            XmlNode signedData = document.SelectSingleNode("/*/signeddata");
            // The type is an attribute of the signeddata element, not a child element, and a
            // missing attribute takes the separate error branch below.
            XmlAttribute typeAttribute = signedData.Attributes["type"];
            if (typeAttribute != null)
            {
                string actualType = typeAttribute.Value;
                if (string.Equals(actualType, expectedType))
                {
                    return FSharpResult<Unit, string>.NewOk(null);
                }
                // The arguments here go in the order expected, then actual, which is the reverse
                // of the order in isDeviceId's message.
                FSharpFunc<string, FSharpFunc<string, string>> format =
                    PrintfModule.PrintFormatToStringThen<FSharpFunc<string, FSharpFunc<string, string>>>(
                        new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>("Expected type to be %s but was %s"));
                return FSharpResult<Unit, string>.NewError(
                    FSharpFunc<string, string>.InvokeFast<string>(new CurriedStringTransform(format), expectedType, actualType));
            }
            // Only the expected type is filled in, because there is no actual value to report.
            return FSharpResult<Unit, string>.NewError(
                PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(
                    new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("Expected type to be %s but there was no type"))
                    .Invoke(expectedType));
        }

        public static FSharpResult<Unit, string> isSignedByAny(FSharpList<string> publicKeys, string cert)
        {
            // The CA key text read from ca_public must exactly match one entry of publicKeys, so
            // an empty list always yields the Error.
            string actualCaPublicKey = extractXmlValue("/*/signeddata/version/publickeys/ca_public", cert);
            if (ListModule.Exists<string>(new PublicKeyMatcher(actualCaPublicKey), publicKeys))
            {
                return FSharpResult<Unit, string>.NewOk(null);
            }
            return FSharpResult<Unit, string>.NewError(
                PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(
                    new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("CA-Public-Key '%s' was not acceptable."))
                    .Invoke(actualCaPublicKey));
        }

        /// <summary>
        /// FoldBack walks the list from its last element and starts from Ok, and each Error is
        /// consed onto the front, so the messages keep the input order. For example, [Ok; Error a;
        /// Error b] first gives Error [b], then Error [a; b], and the Ok leaves that unchanged. An
        /// empty list, or one holding only Oks, yields Ok, and the Ok values themselves are
        /// dropped.
        /// </summary>
        public static FSharpResult<Unit, FSharpList<TError>> reduceErrors<TOk, TError>(FSharpList<FSharpResult<TOk, TError>> results) =>
            ListModule.FoldBack<FSharpResult<TOk, TError>, FSharpResult<Unit, FSharpList<TError>>>(
                new ErrorCollector<TOk, TError>(),
                results,
                FSharpResult<Unit, FSharpList<TError>>.NewOk(null));

        /// <summary>
        /// Map evaluates every validation against the same cert before the reduction, so no check
        /// is skipped after an earlier failure and the caller sees all the messages together.
        /// </summary>
        public static FSharpResult<Unit, FSharpList<TError>> combine<TInput, TOk, TError>(
            FSharpList<FSharpFunc<TInput, FSharpResult<TOk, TError>>> validations,
            TInput cert) =>
            reduceErrors<TOk, TError>(
                ListModule.Map<FSharpFunc<TInput, FSharpResult<TOk, TError>>, FSharpResult<TOk, TError>>(
                    new ValidationApplier<TInput, TOk, TError>(cert),
                    validations));

        /// <summary>
        /// The messages are joined one per line, and an empty sequence gives an empty message.
        /// </summary>
        public static CertificateValidationFailedException certValidationErrorsToExn(IEnumerable<string> errors) => 
            new CertificateValidationFailedException(string.Join(Environment.NewLine, errors));

        /// <summary>
        /// Both properties read the CommandHandlers.Authenticated member again on each access
        /// instead of caching it.
        /// </summary>
        public static FSharpFunc<string, Task<FSharpResult<Unit, FSharpList<string>>>> noValidator =>
            CommandHandlers.Authenticated.CertificateValidator;

        internal static FSharpFunc<string, FSharpResult<Unit, FSharpList<string>>> DefaultValidator =>
            CommandHandlers.Authenticated.ValidationPipeline;

        /// <summary>
        /// Forwards a one-argument string function unchanged, and it is the value that
        /// CurriedStringMapper returns after the first argument.
        /// </summary>
        internal sealed class StringMapper : FSharpFunc<string, string>
        {
            public FSharpFunc<string, string> Inner;

            internal StringMapper(FSharpFunc<string, string> inner)
            {
                Inner = inner;
            }

            public override string Invoke(string text) => Inner.Invoke(text);
        }

        /// <summary>
        /// Adapts the curried formatter from isDeviceId: applying the first string yields a
        /// StringMapper over the remaining one-argument function.
        /// </summary>
        internal sealed class CurriedStringMapper : FSharpFunc<string, FSharpFunc<string, string>>
        {
            public FSharpFunc<string, FSharpFunc<string, string>> Inner;

            internal CurriedStringMapper(FSharpFunc<string, FSharpFunc<string, string>> inner)
            {
                Inner = inner;
            }

            public override FSharpFunc<string, string> Invoke(string text)
            {
                FSharpFunc<string, string> applied = Inner.Invoke(text);
                return new StringMapper(applied);
            }
        }

        /// <summary>
        /// Forwards like StringMapper and is returned by CurriedStringTransform when isType builds
        /// its message.
        /// </summary>
        internal sealed class StringTransform : FSharpFunc<string, string>
        {
            public FSharpFunc<string, string> Inner;

            internal StringTransform(FSharpFunc<string, string> inner)
            {
                Inner = inner;
            }

            public override string Invoke(string text) => Inner.Invoke(text);
        }

        internal sealed class CurriedStringTransform : FSharpFunc<string, FSharpFunc<string, string>>
        {
            public FSharpFunc<string, FSharpFunc<string, string>> Inner;

            internal CurriedStringTransform(FSharpFunc<string, FSharpFunc<string, string>> inner)
            {
                Inner = inner;
            }

            public override FSharpFunc<string, string> Invoke(string text)
            {
                FSharpFunc<string, string> applied = Inner.Invoke(text);
                return new StringTransform(applied);
            }
        }

        /// <summary>
        /// Serves as the predicate for ListModule.Exists in isSignedByAny, holding the key read
        /// from the certificate and comparing each candidate ordinally.
        /// </summary>
        internal sealed class PublicKeyMatcher : FSharpFunc<string, bool>
        {
            public string actualCaPublicKey;

            internal PublicKeyMatcher(string actualCaPublicKey)
            {
                this.actualCaPublicKey = actualCaPublicKey;
            }

            public override bool Invoke(string y) => string.Equals(actualCaPublicKey, y);
        }

        /// <summary>
        /// Is the fold step for reduceErrors, where x is the current element and combined is the
        /// result already accumulated from the elements to its right.
        /// </summary>
        internal sealed class ErrorCollector<TOk, TError> :
            OptimizedClosures.FSharpFunc<FSharpResult<TOk, TError>, FSharpResult<Unit, FSharpList<TError>>, FSharpResult<Unit, FSharpList<TError>>>
        {
            internal ErrorCollector()
            {
            }

            public override FSharpResult<Unit, FSharpList<TError>> Invoke(
                FSharpResult<TOk, TError> x,
                FSharpResult<Unit, FSharpList<TError>> combined)
            {
                if (x.IsError)
                {
                    if (combined.IsError)
                    {
                        // When both have failed, this error is prepended to the errors already
                        // gathered.
                        return FSharpResult<Unit, FSharpList<TError>>.NewError(
                            FSharpList<TError>.Cons(x.ErrorValue, combined.ErrorValue));
                    }
                    // This is the first failure met so far, because combined is still Ok, so it
                    // starts a one-element list.
                    return FSharpResult<Unit, FSharpList<TError>>.NewError(
                        FSharpList<TError>.Cons(x.ErrorValue, FSharpList<TError>.Empty));
                }
                // An Ok element adds nothing and passes the accumulator through.
                return combined;
            }
        }

        internal sealed partial class ValidationApplier<TInput, TOk, TError> :
            FSharpFunc<FSharpFunc<TInput, FSharpResult<TOk, TError>>, FSharpResult<TOk, TError>>
        {
            /// <summary>
            /// Holds the certificate that combine supplies to every validation in its Map.
            /// </summary>
            public TInput cert;

            internal ValidationApplier(TInput cert)
            {
                this.cert = cert;
            }
        }

        internal sealed class AcceptAllValidator : FSharpFunc<string, FSharpResult<Unit, string>>
        {
            internal AcceptAllValidator()
            {
            }

            /// <summary>
            /// Returns Ok without reading cert, so any input passes.
            /// </summary>
            public override FSharpResult<Unit, string> Invoke(string cert) => FSharpResult<Unit, string>.NewOk(null);
        }

        /// <summary>
        /// Bundles a fixed list of single-message checks into one validator, whose result lists all
        /// failures through combine.
        /// </summary>
        internal sealed class CombinedValidator : FSharpFunc<string, FSharpResult<Unit, FSharpList<string>>>
        {
            public FSharpList<FSharpFunc<string, FSharpResult<Unit, string>>> validations;

            internal CombinedValidator(FSharpList<FSharpFunc<string, FSharpResult<Unit, string>>> validations)
            {
                this.validations = validations;
            }

            public override FSharpResult<Unit, FSharpList<string>> Invoke(string cert) =>
                combine<string, Unit, string>(validations, cert);
        }

        internal sealed class TaskValidatorAdapter : FSharpFunc<string, Task<FSharpResult<Unit, FSharpList<string>>>>
        {
            internal TaskValidatorAdapter()
            {
            }

            /// <summary>
            /// DefaultValidator runs synchronously on the calling thread, so the Task is already
            /// completed when it is returned.
            /// </summary>
            public override Task<FSharpResult<Unit, FSharpList<string>>> Invoke(string x) =>
                Task.FromResult(DefaultValidator.Invoke(x));
        }
    }
}
