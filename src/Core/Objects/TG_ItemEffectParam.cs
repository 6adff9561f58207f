/*
 * Groups one effect's parameters as public fields; being a struct, each assignment copies all
 * seven fields.
 */
using Msg;

namespace Core.Objects
{
    public struct TG_ItemEffectParam
    {
        public int Index;
        public Vec2 SitePos;
        public EffectType Et;
        public int Color;
        public bool DoExplode;
        public int Infect;
        public bool IsBird;
    }
}
