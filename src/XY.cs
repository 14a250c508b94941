/*
 * Object type built from named shapes. BE returns the radius set by VJ(float), which KY uses for
 * its y window and x filtering. CE tests a point against the shapes in list order and reports the
 * first hit to the handler, with the object, this type's name and the shape's name. The shape list
 * must be set through VJ(List) before CE is used.
 */
using System.Collections.Generic;

namespace A
{
    public sealed class XY : KE, TY
    {
        private string name;

        private List<WY> shapes;

        private float radius;

        public XY(string name)
        {
            this.name = name;
        }
        
        public void VJ(float value)
        {
            this.radius = value;
        }
    
        public float BE()
        {
            return this.radius;
        }

        public bool CE(float x, float y, float otherRadius, JY item, SY handler)
        {
            foreach (WY wy in this.shapes)
            {
                if (wy.B(x, y, otherRadius))
                {
                    this.Notify(handler, item, wy);
                    return true;
                }
            }
            return false;
        }

        private void Notify(SY handler, JY item, WY shape)
        {
            // A null handler still counts as a hit; only the notification is skipped.
            if (handler != null)
            {
                handler.AE(item, this.name, shape.A());
            }
        }

        public string X()
        {
            return this.name;
        }
        
        public void VJ(List<WY> value)
        {
            this.shapes = value;
        }
    }
}
