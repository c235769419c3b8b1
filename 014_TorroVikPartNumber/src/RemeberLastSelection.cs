/*
 * Lists five options, starting with None, for remembering the last selection.
 */
namespace TorroVik.PartNumber
{
   public enum RemeberLastSelection { None, SeamNumber, PartItemNumber, PartSerialNumber, Splitted }
}
