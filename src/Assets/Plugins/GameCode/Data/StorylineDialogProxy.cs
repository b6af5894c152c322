/*
 * A storyline dialog: title, three LocationBot numbers and its dialog phrases in order.
 */
using System.Collections.Generic;
using ServerData;

namespace Assets.Plugins.GameCode.Data
{
    public class StorylineDialogProxy
    {
        public int Id;
        public string Title;
        public int LocationBot01;
        public int LocationBot02;
        public int LocationBot03;
        public List<DialogPhrase> Dialogs;
    }
}
