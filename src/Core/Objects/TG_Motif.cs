/*
 * Holds a stage motif's data in pooled instances and copies it from and to protobuf messages.
 * Create(pbMotif) takes an instance from a shared TgObjPool, fills it through Init and stamps both
 * times. Release clears the atlas list through Destroy, returns the instance to the pool and nulls
 * the caller's reference. The atlas list keeps message order, may hold duplicates and is edited in
 * place. ToPb gives the full message and ToPbInfo a shorter summary.
 */
using System;
using System.Collections.Generic;

namespace Core.Objects
{
    public class TG_Motif
    {
        // private
        static readonly TgObjPool<TG_Motif> m_Pool = new TgObjPool<TG_Motif>(TG_Motif.Create);

        TG_Motif()
        { }

        // public
        public static TG_Motif Create()
        {
            return new TG_Motif();
        }

        public static TG_Motif Create(Msg.PbStageMotif pbMotif)
        {
            TG_Motif motif = m_Pool.Create();
            if (motif == null)
            {
                return null;
            }

            try
            {
                if (!motif.Init(pbMotif))
                {
                    // Release also sets motif to null, so the caller gets null and the instance is
                    // back in the pool.
                    m_Pool.Release(ref motif);
                    return null;
                }

                // Local-time ticks in 100 ns units; one value is used for both stamps so a new
                // motif starts with equal times.
                long nowTicks = DateTime.Now.Ticks;
                motif.CreateTime = nowTicks;
                motif.UpdateTime = nowTicks;
            }
            catch (Exception)
            {
                m_Pool.Release(ref motif);
                throw;
            }

            return motif;
        }

        public long Id;
        public string Name;
        public List<string> Atlases = new List<string>();
        public Msg.PbPlayer Author;
        public string TextureUrl;
        public string MotifIntro;
        public int MoneyType;
        public int Cost;
        public long CreateTime;
        public long UpdateTime;
        public string VoiceUrl;
        public int VoiceTime;
        public int AuditStatus;
        public long SubmitTick;
        public int Downloads;
        public int TodayDownload;
        public int IsShow;

        public bool Init(Msg.PbStageMotif pbMotif)
        {
            Id = pbMotif.Id;
            Name = pbMotif.Name;
            TextureUrl = pbMotif.TextureUrl;
            MotifIntro = pbMotif.MotifIntro;
            MoneyType = pbMotif.MoneyType;
            Cost = pbMotif.Cost;
            Author = pbMotif.Author;
            IsShow = 1;

            // Cleared first because Init is public and may run on a motif that already holds
            // atlases.
            Atlases.Clear();
            foreach (string aAtlasUUID in pbMotif.Atlases)
            {
                Atlases.Add(aAtlasUUID);
            }

            return true;
        }

        public Msg.PbStageMotif ToPb()
        {
            Msg.PbStageMotif pbMotif = new Msg.PbStageMotif();
            pbMotif.Id = Id;
            pbMotif.Name = Name;
            pbMotif.TextureUrl = TextureUrl;
            pbMotif.MotifIntro = MotifIntro;
            pbMotif.MoneyType = MoneyType;
            pbMotif.Cost = Cost;
            pbMotif.Author = Author;

            foreach (string atlasUUID in Atlases)
            {
                pbMotif.Atlases.Add(atlasUUID);
            }

            return pbMotif;
        }

        /// <summary>
        /// Carries only id, name, texture, money type and cost; no intro, author or atlases.
        /// </summary>
        public Msg.PbMotifInfo ToPbInfo()
        {
            Msg.PbMotifInfo pbMotifInfo = new Msg.PbMotifInfo();
            pbMotifInfo.Id = Id;
            pbMotifInfo.Name = Name;
            pbMotifInfo.TextureUrl = TextureUrl;
            pbMotifInfo.MoneyType = MoneyType;
            pbMotifInfo.Cost = Cost;

            return pbMotifInfo;
        }

        public static void Release(ref TG_Motif motif)
        {
            if (motif == null)
            {
                return;
            }

            motif.Destroy();
            m_Pool.Release(ref motif);
        }

        public void Destroy()
        {
            Atlases.Clear();
        }

        public void AddAAtlasUUID(string uuid)
        {
            Atlases.Add(uuid);
        }

        /// <summary>
        /// Only the first match is replaced: [a, b, a] with old a and new c gives [c, b, a]; a
        /// missing oldUUID changes nothing.
        /// </summary>
        public void ChangeAAtlasUUID(string oldUUID, string newUUID)
        {
            for (int i = 0; i < Atlases.Count; i++)
            {
                if (Atlases[i] == oldUUID)
                {
                    Atlases[i] = newUUID;
                    break;
                }
            }
        }

        /// <summary>
        /// Remove drops only the first occurrence, so deleting a from [a, b, a] leaves [b, a].
        /// </summary>
        public void DeleteAAtlasUUID(string uuid)
        {
            if (Atlases.Contains(uuid))
            {
                Atlases.Remove(uuid);
            }
        }

        public int GetAtlasesCount()
        {
            return Atlases.Count;
        }
    }
}
