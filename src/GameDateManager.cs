/// <summary>
/// Game state shared by the scenes. The class creates its one instance itself, so the values last
/// across scene loads.
/// </summary>
public class GameDateManager
{
    public static GameDateManager instance = new GameDateManager();

    public bool CanDraw;
    public bool isCurrentPage;
    public bool isShowNextAd;
    public bool isShowHomeAd;
}
