public class UserData {
    /// <summary>
    /// The player's data, one for the whole game
    /// </summary>
    public static readonly UserData Instance = new UserData();

    public int player_gold_num;

    public void AddGold(int gold)
    {
        this.player_gold_num += gold;
    }
}
