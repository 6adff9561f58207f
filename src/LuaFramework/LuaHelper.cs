/*
 * Shortcuts to the managers that scripts and helpers need, fetched from the app facade by name.
 */
namespace LuaFramework {
    public static class LuaHelper {

        public static EntryLoader GetEntryLoader() {
            return AppFacade.Instance.GetManager<EntryLoader>("EntryLoader");
        }

        public static ResourceManager GetResManager() {
            return AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");
        }

        public static DownLoadFile GetDownLoadFileManager() {
            return AppFacade.Instance.GetManager<DownLoadFile>("DownLoadFile");
        }
    }
}
