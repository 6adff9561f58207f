// Stand-in for the tolua runtime's EventObject: what `obj.SomeEvent + func` / `- func` gives Lua, carried to the event's setter.
namespace LuaInterface
{
    public class EventObject
    {
        public LuaFunction func;
        public EventOp op = EventOp.None;
        readonly string name;

        public EventObject(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
