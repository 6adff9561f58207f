/*
 * Builds a game for a stage: creates a client callback handle, a log handle and an AI handle, then
 * passes them with the seed and AI level to TG_Game.CreateGame.
 */
using NLog;

namespace Core.Objects
{
    public class TG_GameCenter
    {
        public TG_GameCenter()
        {

        }

        public static TG_Game CreateGame(TG_Stage stage, long aId, long bId, int randomSeek, int aiLevel)
        {
            TG_ClientHandle handle = new TG_ClientHandle();
            CLog logHandle = new CLog();
            TG_AIHandle aiHandle = new TG_AIHandle();
            TG_Game game = TG_Game.CreateGame(stage.ToPb(), aId, bId, logHandle, handle, randomSeek, aiHandle,
                aiLevel);
            return game;
        }
    }
}
