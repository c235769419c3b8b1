using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS
{
  public static partial class Functions {
    internal sealed partial class OptionValueOperator<a> {
      /// <summary>The option's value when Some, otherwise the fallback.</summary>
      public override a Invoke(FSharpOption<a> option, a defaultValue) {
        return option == null ? defaultValue : option.Value;
      }
    }
  }
}
