/*
 * Reads the exclusive end file position of a logbook event by switching on its union tag and
 * casting to the matching case.
 */
using Microsoft.FSharp.Core;

namespace Torvavel.WeldOS.Docu.Binary
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class Functions
  {
    /// <summary>
    /// For an event stored in bytes 100 to 149, the result is 150.
    /// </summary>
    public static int getLogbookEventEndFilePositionExclusive(LogbookEvent _arg1)
    {
      // Every case returns the item's EndFilePositionExclusive, so the event occupies the file bytes
      // before that position.
      switch (_arg1.Tag)
      {
        case LogbookEvent.Tags.NotificationEvent:
          return ((LogbookEvent.NotificationEvent) _arg1).item.EndFilePositionExclusive;
        case LogbookEvent.Tags.WarningEvent:
          return ((LogbookEvent.WarningEvent) _arg1).item.EndFilePositionExclusive;
        case LogbookEvent.Tags.UserEvent:
          return ((LogbookEvent.UserEvent) _arg1).item.EndFilePositionExclusive;
        case LogbookEvent.Tags.RlAlignmentEvent:
          return ((LogbookEvent.RlAlignmentEvent) _arg1).item.EndFilePositionExclusive;
        // Any tag not matched by the cases above is cast to ErrorEvent.
        default:
          return ((LogbookEvent.ErrorEvent) _arg1).item.EndFilePositionExclusive;
      }
    }
  }
}
