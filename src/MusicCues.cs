/// <summary>
/// The short pieces GameMusicCues can play over the music.
/// </summary>
public enum MusicCues
{
    EventDanger
}
