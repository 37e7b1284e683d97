/*
 * Pull forces a fresh HTTP pull and fills the title and summary only when it succeeds.
 */
using System.Threading.Tasks;

namespace ralvetor.Droid.Services {
    public abstract class Message_Summary : Message {
        public Message_Summary(Job job) : base(job) { }
        
        public override async Task<bool> Pull() {
            if (await HttpRequest(true)) {
                SetStrings();
                return true;
            }
            return false;
        }
    }
}
