/// <summary>
/// The game's progress flags by number (0 to 150), kept across scene loads. The rooms set them as
/// the player finds items and opens locks.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
    public bool[] flags = new bool[151];
}
