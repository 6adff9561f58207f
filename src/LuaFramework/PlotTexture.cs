/*
 * Groups a stage story with player, stage and plot identifiers, an index and a url.
 */
namespace LuaFramework {
    public class PlotTexture{
        public Core.Objects.TG_StageStory storyData;

        public long playerId;
        public int stageId;
        public int plotId;
        public int index;
        public string url;
    }
}
