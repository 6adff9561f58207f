using System.Collections.Generic;

namespace Core.Objects {
    //任务目标
    public class TG_TaskTarget {
        public int Target; //目标
        public int Num; //数量
        public int Cur; //当前数量

        public TG_TaskTarget() {

        }

        /// <summary>
        /// Copies Target, Num and Cur as given, with no range checks, so a Cur above Num or below
        /// zero is kept unchanged.
        /// </summary>
        public static TG_TaskTarget Create(Msg.PbTaskTarget pb) {
            var task = new TG_TaskTarget();

            task.Num = pb.Num;
            task.Target = pb.Target;
            task.Cur = pb.Cur;

            return task;
        }

        public Msg.PbTaskTarget ToPb() {
            var pb = new Msg.PbTaskTarget();

            pb.Target = Target;
            pb.Num = Num;
            pb.Cur = Cur;

            return pb;
        }

        /// <summary>
        /// Adds one to Cur. A negative Num lets the count grow without bound. Otherwise the count
        /// is clamped to Num: with Num 3, Cur 1 becomes 2 and Cur 3 stays 3. With Num 0, Cur stays
        /// at 0.
        /// </summary>
        public void DoIncreaseTarget() {
            if (Num < 0) {
                Cur += 1;
            } else {
                // The increment runs inside the call, so Cur is raised first and then overwritten
                // with the smaller of Num and the new value.
                Cur = System.Math.Min(Num, Cur += 1);
            }
        }

        public void DoReduceTarget() {
            // Subtracts one and clamps at zero, so Cur 0 stays 0. There is no upper clamp, so a
            // Cur already above Num only drops by one.
            Cur = System.Math.Max(0, Cur -= 1);
        }

        /// <summary>
        /// A Num of 0 counts as finished at once, because Cur 0 &gt;= 0. A negative Num never
        /// finishes, whatever Cur reaches.
        /// </summary>
        public bool CheckFinish() {
            if (Num < 0) {
                return false;
            }

            return Cur >= Num;
        }
    }

    //轮盘刷新任务
    public class TG_RollTarget {
        /// <summary>
        /// Filled from the message by the static Create, in message order. The parameterless Create
        /// leaves it empty.
        /// </summary>
        public List<TG_TaskTarget> Targets = new List<TG_TaskTarget>();
        public int Type;    //轮盘刷新类型（0:初始；1:刷新）
        public int RollNum; //刷新轮盘次数（禁用）
        public int SerchRow;    //刷新轮盘格子数记录
        public bool IsTargetAdd;    //目标是否可增加计算
        public bool IsVaild = true;

        public TG_RollTarget() {

        }

        /// <summary>
        /// Uses none of the receiver's fields and returns a new object with Type, SerchRow and
        /// RollNum set to 1. Targets starts empty and IsTargetAdd starts false.
        /// </summary>
        public TG_RollTarget Create() {
            var target = new TG_RollTarget();
            target.Type = 1;
            target.SerchRow = 1;
            target.RollNum = 1;
            target.IsVaild = true;

            return target;
        }

        public static TG_RollTarget Create(Msg.PbRollTarget pb) {
            var target = new TG_RollTarget();
            target.Type = pb.Type;
            target.SerchRow = pb.SerchRow;
            target.RollNum = pb.RollNum;
            target.IsTargetAdd = pb.IsTargetAdd;
            // IsVaild has no field in the message, so both factories set it to true. ToPb does not
            // write it.
            target.IsVaild = true;

            foreach (var task in pb.Targets) {
                target.Targets.Add(TG_TaskTarget.Create(task));
            }

            return target;
        }

        public Msg.PbRollTarget ToPb() {
            var pb = new Msg.PbRollTarget();

            pb.Type = Type;
            pb.RollNum = RollNum;
            pb.SerchRow = SerchRow;
            pb.IsTargetAdd = IsTargetAdd;

            // Each target is converted by its own ToPb, and list order is kept.
            foreach (var task in Targets) {
                pb.Targets.Add(task.ToPb());
            }

            return pb;
        }
    }
    //方块
    public class Block {
        public int Id1;//主色
        public int Id2;//双色色
        public int Id3;//金币
        public int Id4;
        public int Id5;
        public int Id6;
        public int Id7;


        public Block() {
        }

        /// <summary>
        /// A plain seven-field copy. Block keeps no other state, so Create and ToPb round-trip
        /// exactly.
        /// </summary>
        public static Block Create(Msg.PbBlock pb) {
            var block = new Block();
            block.Id1 = pb.Id1;
            block.Id2 = pb.Id2;
            block.Id3 = pb.Id3;
            block.Id4 = pb.Id4;
            block.Id5 = pb.Id5;
            block.Id6 = pb.Id6;
            block.Id7 = pb.Id7;
            return block;
        }

        public Msg.PbBlock ToPb() {
            var pb = new Msg.PbBlock();
            pb.Id1 = Id1;
            pb.Id2 = Id2;
            pb.Id3 = Id3;
            pb.Id4 = Id4;
            pb.Id5 = Id5;
            pb.Id6 = Id6;
            pb.Id7 = Id7;
            return pb;
        }
    }

    //道具组件
    public class TG_ItemMotif {
        public int Id;
        public string Texture;

        public TG_ItemMotif() {

        }

        public static TG_ItemMotif Create(Msg.PbItemMotif pb) {
            var item = new TG_ItemMotif();
            item.Id = pb.Id;
            item.Texture = pb.Texture;

            return item;
        }

        public Msg.PbItemMotif ToPb() {
            var pb = new Msg.PbItemMotif();
            pb.Id = Id;
            pb.Texture = Texture;

            return pb;
        }
    }

    /// <summary>
    /// 掉落列表（抽取）
    /// </summary>
    public class DropBlock {

        /// <summary>
        /// Ids can repeat, because AddDropId adds without checking for duplicates.
        /// </summary>
        public List<int> DropIds = new List<int>();
        public DropBlock() {

        }

        //转为Pb
        public Msg.PbDropBlock ToPb() {
            var pb = new Msg.PbDropBlock();
            foreach (var id in DropIds) {
                pb.DropIds.Add(id);
            }
            return pb;
        }

        //添加获取Id
        public void AddDropId(int id) {
            DropIds.Add(id);
        }

        //移除Id
        public void RemoveDropId(int id) {
            // Removes only the first matching entry and stops. An id that is not present changes
            // nothing. For example, removing 5 from [5,7,5] leaves [7,5].
            for (int i = 0; i < DropIds.Count; i++) {
                if (DropIds[i] == id) {
                    DropIds.RemoveAt(i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 宝箱道具
    /// </summary>
    public class PropChest {
        public int Idx;
        public int HitTimes;
        public bool GetByRamdom = false;

        /// <summary>
        /// PropIds and PropNums are parallel lists: the same index refers to the same prop. AddProp
        /// and RemoveProp always change both lists together.
        /// </summary>
        public List<int> PropIds = new List<int>();
        public List<int> PropNums = new List<int>();
        public List<int> PropWeights = new List<int>();

        /// <summary>
        /// Both constructors replace the lists created by the field initializers with new empty
        /// lists.
        /// </summary>
        public PropChest(int idx) {
            this.PropIds = new List<int>();
            this.PropNums = new List<int>();
            this.PropWeights = new List<int>();
            this.Idx = idx;
        }

        public PropChest() {
            this.PropIds = new List<int>();
            this.PropNums = new List<int>();
            this.PropWeights = new List<int>();
        }

        //转为Pb
        public Msg.PbPropChest ToPb() {
            var pb = new Msg.PbPropChest();
            pb.Idx = Idx;
            pb.GetByRamdom = GetByRamdom;
            pb.HitTimes = HitTimes;
            // The three lists are copied in their stored order, so index alignment carries over
            // into the message.
            foreach (var id in PropIds) {
                pb.PropIds.Add(id);
            }

            foreach (var num in PropNums) {
                pb.PropNums.Add(num);
            }

            foreach (var wt in PropWeights) {
                pb.PropWeights.Add(wt);
            }

            return pb;
        }

        //添加道具
        public void AddProp(int id, int num) {
            // An id that is already present is ignored, so its count is neither replaced nor added
            // to. PropWeights is not touched.
            if (!PropIds.Contains(id)) {
                this.PropIds.Add(id);
                this.PropNums.Add(num);
            }
        }

        //删除道具
        public void RemoveProp(int id) {
            if (PropIds.Contains(id)) {
                // Finds the index once and removes that same position from PropIds and PropNums,
                // which keeps the two lists aligned.
                var i = this.PropIds.IndexOf(id);
                this.PropIds.RemoveAt(i);
                this.PropNums.RemoveAt(i);
            }
        }

        //设置命中次数
        public void SetHitTimes(int hitTimes) {
            this.HitTimes = hitTimes;
        }

        //设置是否以随机方式获取道具
        public void SetGetByRamdomState(bool isRandom) {
            this.GetByRamdom = isRandom;
        }

        //清除道具
        public void ClearProps() {
            // Empties all three lists together. Idx, HitTimes and GetByRamdom keep their values.
            this.PropIds.Clear();
            this.PropNums.Clear();
            this.PropWeights.Clear();
        }
    }
}
