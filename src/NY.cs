/*
 * Event payload that XX raises. asj holds the new speed or record value, and ask holds its change
 * from the previous one.
 */
namespace A
{
    internal sealed class NY : WD
    {
        public const string A = "speedChanged";

        public const string B = "speedRecordChanged";

        public readonly float asj;

        public readonly float ask;

        public NY(string name, float value, float delta) : base(name)
        {
            this.asj = value;
            this.ask = delta;
        }
    }
}
