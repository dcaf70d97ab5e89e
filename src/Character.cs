/*
 * The Mask values 0 to 2 line up with the order of Program's sprite configs.
 */
namespace UI.Dialogue
{
    public class Character
    {
        public enum Mask { None, Happy, Sad }
    }
}
