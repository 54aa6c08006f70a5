namespace JalneNia.MessageClasses.Standard
{
    /// <summary>
    /// A message parsed from the interface text by <see cref="IInterfaceMessage"/> ("TYPE|...", see Utils.ParseMessages).
    /// </summary>
    public class TdMessage
    {
    }

    /// <summary>
    /// A message type of the interface: the class whose name is the message's type parses it.
    /// </summary>
    public interface IInterfaceMessage
    {
        /// <summary>
        /// Takes the text of one message. TdMessage itself declares no members.
        /// </summary>
        TdMessage ParseMessage(string message);
    }
}
