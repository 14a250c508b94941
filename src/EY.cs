/*
 * DY listener whose callbacks all do nothing, so a derived class overrides only the ones it needs.
 * FY's broadcast methods call these, for example ResetGame and BK call VD, and VJ(float) calls RD
 * with each new speed.
 */
namespace A
{
    public class EY : DY
    {
        public EY()
        {
        }

        public virtual void OD()
        {
        }

        public virtual void PD()
        {
        }

        public virtual void QD(string w)
        {
        }

        public virtual void RD(float w)
        {
        }

        public virtual void SD()
        {
        }

        public virtual void TD()
        {
        }
        
        public virtual void UD()
        {
        }
    
        public virtual void VD()
        {
        }
    
        public virtual void WD()
        {
        }
        
        public virtual void XD()
        {
        }
        
        public virtual void YD()
        {
        }
        
        public virtual void ZD()
        {
        }
    }
}
