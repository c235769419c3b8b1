/*
 * Defines a device record of four values (device, client and vendor ids plus an IP address string)
 * with value equality and hashing over all four. Ordering is handed to DeviceComparer. An
 * exception type is also defined whose instances all compare equal and hash to 0. Both types are
 * Serializable, and the exception keeps the serialization constructor so it can be rebuilt from
 * SerializationInfo.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace ZenroTra
{
   /// <summary>
   /// Only the constructor assigns the four backing fields in this class, and the public properties
   /// are plain getters over them.
   /// </summary>
   [Serializable]
   [CompilationMapping(SourceConstructFlags.RecordType)]
   public sealed class TelmeRixDevice : IEquatable<TelmeRixDevice>, IStructuralEquatable, IComparable<TelmeRixDevice>, IComparable, IStructuralComparable
   {
       /// <summary>
       /// The DeviceId
       /// </summary>
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       internal int DeviceIdValue;

       /// <summary>
       /// The ClientId
       /// </summary>
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       internal int ClientIdValue;

       /// <summary>
       /// The IpAddress
       /// </summary>
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       internal string IpAddressValue;

       /// <summary>
       /// The VendorId
       /// </summary>
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       internal int VendorIdValue;

       [CompilationMapping(SourceConstructFlags.Field, 0)]
       public int DeviceId
       {
           get
           {
               return DeviceIdValue;
           }
       }

       [CompilationMapping(SourceConstructFlags.Field, 1)]
       public int ClientId
       {
           get
           {
               return ClientIdValue;
           }
       }

       [CompilationMapping(SourceConstructFlags.Field, 2)]
       public string IpAddress
       {
           get
           {
               return IpAddressValue;
           }
       }

       [CompilationMapping(SourceConstructFlags.Field, 3)]
       public int VendorId
       {
           get
           {
               return VendorIdValue;
           }
       }

       public TelmeRixDevice(int deviceId, int clientId, string ipAddress, int vendorId)
       {
           DeviceIdValue = deviceId;
           ClientIdValue = clientId;
           IpAddressValue = ipAddress;
           VendorIdValue = vendorId;
       }

       public override string ToString()
       {
           return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TelmeRixDevice, string>>(new PrintfFormat<FSharpFunc<TelmeRixDevice, string>, Unit, string, string, TelmeRixDevice>("%+A")).Invoke(this);
       }

       /// <summary>
       /// Fixes null ordering here: a null sorts before any device, and two nulls compare equal.
       /// Non-null pairs go to DeviceComparer.CompareDevices with null as the third argument.
       /// </summary>
       public int CompareTo(TelmeRixDevice obj)
       {
           if (this != null)
           {
               if (obj != null)
               {
                   return CommandHandlers.DeviceComparer.CompareDevices(this, obj, null);
               }
               return 1;
           }
           else
           {
               if (obj != null)
               {
                   return -1;
               }
               return 0;
           }
       }

       /// <summary>
       /// A non-null obj that is not a TelmeRixDevice makes the cast throw InvalidCastException. A
       /// null obj casts to null and yields 1.
       /// </summary>
       public int CompareTo(object obj)
       {
           return CompareTo((TelmeRixDevice)obj);
       }

       /// <summary>
       /// The supplied comp is ignored. Non-null pairs go to DeviceComparer.CompareDevicesFast
       /// rather than CompareDevices, with null as the third argument, and nulls are handled as in
       /// the typed overload.
       /// </summary>
       public int CompareTo(object obj, IComparer comp)
       {
           TelmeRixDevice device = (TelmeRixDevice)obj;
           if (this != null)
           {
               if ((TelmeRixDevice)obj != null)
               {
                   return CommandHandlers.DeviceComparer.CompareDevicesFast(this, device, null);
               }
               return 1;
           }
           else
           {
               if ((TelmeRixDevice)obj != null)
               {
                   return -1;
               }
               return 0;
           }
       }

       /// <summary>
       /// Folds the fields in reverse declaration order, VendorId first and DeviceId last. Each
       /// step adds -1640531527, the field's value and a shifted copy of the running hash, and comp
       /// is ignored. For example, VendorId 5 gives -1640531527 + 5 + 0 = -1640531522 after the
       /// first step.
       /// </summary>
       public int GetHashCode(IEqualityComparer comp)
       {
           if (this != null)
           {
               int hash = 0;
               hash = -1640531527 + (VendorIdValue + ((hash << 6) + (hash >> 2)));
               string ipAddress = IpAddressValue;
               // A null IpAddress contributes 0 instead of calling GetHashCode on null.
               int ipHash = ipAddress != null ? ipAddress.GetHashCode() : 0;
               hash = -1640531527 + (ipHash + ((hash << 6) + (hash >> 2)));
               hash = -1640531527 + (ClientIdValue + ((hash << 6) + (hash >> 2)));
               hash = -1640531527 + (DeviceIdValue + ((hash << 6) + (hash >> 2)));
               return hash;
           }
           return 0;
       }

       public sealed override int GetHashCode()
       {
           return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
       }

       /// <summary>
       /// Equal only to another TelmeRixDevice with the same four values; comp is unused.
       /// string.Equals compares the addresses ordinally and treats two nulls as equal, which
       /// matches the null-as-0 rule in the hash.
       /// </summary>
       public bool Equals(object obj, IEqualityComparer comp)
       {
           if (this != null)
           {
               TelmeRixDevice device = obj as TelmeRixDevice;
               if (device != null)
               {
                   return DeviceIdValue == device.DeviceIdValue
                       && ClientIdValue == device.ClientIdValue
                       && string.Equals(IpAddressValue, device.IpAddressValue)
                       && VendorIdValue == device.VendorIdValue;
               }
               return false;
           }
           return obj == null;
       }

       public bool Equals(TelmeRixDevice obj)
       {
           if (this != null)
           {
               if (obj != null)
               {
                   return DeviceIdValue == obj.DeviceIdValue
                       && ClientIdValue == obj.ClientIdValue
                       && string.Equals(IpAddressValue, obj.IpAddressValue)
                       && VendorIdValue == obj.VendorIdValue;
               }
               return false;
           }
           return obj == null;
       }

       /// <summary>
       /// A null obj or one of another type returns false before the typed Equals runs.
       /// </summary>
       public sealed override bool Equals(object obj)
       {
           TelmeRixDevice device = obj as TelmeRixDevice;
           return device != null && Equals(device);
       }
   }

   /// <summary>
   /// Carries nothing beyond the base Exception. Its equality ignores message and stack, so any two
   /// instances are equal and each one hashes to 0.
   /// </summary>
   [Serializable]
   [CompilationMapping(SourceConstructFlags.Exception)]
   public class SmartCardAlreadyInUse : Exception, IStructuralEquatable
   {
       public virtual int GetHashCode(IEqualityComparer comp)
       {
           if (this != null)
           {
               int result = 0;
               return result;
           }
           return 0;
       }

       public override int GetHashCode()
       {
           return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
       }

       /// <summary>
       /// True for any obj that is a SmartCardAlreadyInUse or a subclass of it. False for other
       /// exceptions, non-exceptions and null; comp is unused.
       /// </summary>
       public virtual bool Equals(object obj, IEqualityComparer comp)
       {
           if (this != null)
           {
               Exception e = obj as Exception;
               if (e != null)
               {
                   if (e is SmartCardAlreadyInUse)
                   {
                       return true;
                   }
                   return false;
               }
               return false;
           }
           return obj == null;
       }

       public bool Equals(Exception obj)
       {
           if (this != null)
           {
               if (obj != null)
               {
                   return obj is SmartCardAlreadyInUse;
               }
               return false;
           }
           return obj == null;
       }

       /// <summary>
       /// Routes through Equals(Exception), so a non-Exception obj gives false and any
       /// SmartCardAlreadyInUse matches.
       /// </summary>
       public override bool Equals(object obj)
       {
           SmartCardAlreadyInUse @this = this;
           Exception e = obj as Exception;
           return e != null && @this.Equals(e);
       }

       public SmartCardAlreadyInUse()
       {
       }

       /// <summary>
       /// Deserialization constructor that passes info and context to the base Exception so it can
       /// restore its own state.
       /// </summary>
       protected SmartCardAlreadyInUse(SerializationInfo info, StreamingContext context) : base(info, context)
       {
       }
   }
}
