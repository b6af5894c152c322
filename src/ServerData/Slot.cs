/*
 * An equipment slot with id, title and a TypeE naming which position it fills.
 */
namespace ServerData
{
    public class Slot
    {
        public enum TypeE
        {
            HELM = 1,
            BODY,
            PANTS,
            BOOTS,
            GLOVES,
            ARM,
            AMULET,
            RING,
            LEFT_HAND,
            RIGHT_HAND,
            TATTOO_L,
            TATTOO_H,
            TATTOO_GLOVES,
            TATTOO_R,
            TATTOO_B,
            TATTOO_P,
            BUFF,
            TALISMAN,
            /// <summary>
            /// Numbering jumps from TALISMAN at 18 to 20, so neither 19 nor 0 names a slot; the
            /// tests expect both to be refused when saving or loading.
            /// </summary>
            SOUL_BUFF_1 = 20,
            SOUL_BUFF_2,
            SOUL_BUFF_3,
            SOUL_BUFF_4
        }

        public int Id;
        public string Title;
        public TypeE SlotId;
    }
}
