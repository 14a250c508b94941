/*
 * Handles messages that set the flight position of a running game. cdf registers a WX under a
 * fixed id with YB and passes typeof(FY) to ZB. K reads a type string from each message and
 * continues only when both the message id and that string match fixed XOB values. A matching
 * message carries two floats that become the flight's stored position through ZX.C. If no live FY
 * is found, a reply is sent back through the context instead.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace A
{
    public sealed class WX : QC
    {
        private const string GameChannel = "RB_game";

        private const string BirdPositionMessage = "birdPosition";
        
        public WX()
        {
        }

        public void K(MessageBytes message, RC context)
        {
            BinaryReader reader = message.copyReader();
            // The type string is read from every message before the checks. The two floats are
            // read only after a match.
            string type = reader.ReadString();
            
            bool privateMessage = message.getId().Equals(XOB.A(23503));
            bool validType = XOB.A(23518).Equals(type);

            if (privateMessage && validType)
            {
                this.ReadBirdPosition(reader, context);
            }
        }

        private void ReadBirdPosition(BinaryReader reader, RC context)
        {
            float x = reader.ReadSingle();
            float y = reader.ReadSingle();

            FY storedGame = this.FindGame();

            if (storedGame == null)
            {
                MessageChainHead tc = context.M(XOB.A(23543));
                tc.putString(XOB.A(23554));
                tc.send();
            }
            else
            {
                storedGame.cdq().C(x, y);
            }
        }

        private FY FindGame()
        {
            IEnumerable<WeakReference> weakRefs = ZB.A<FY>();

            // Returns the first live FY found, so with several instances the winner depends on the
            // order in which ZB.A yields references.
            foreach (WeakReference weakRef in weakRefs)
            {
                if (weakRef.IsAlive)
                {
                    return (FY)weakRef.Target;
                }
            }

            return null;
        }

        public static void cdf()
        {
            WX handler = new WX();

            YB.A(XOB.A(23503), handler);
            ZB.A(typeof(FY));
        }
    }
}
