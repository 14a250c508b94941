/*
 * Spatial index that answers swept hit queries against placed objects. Objects are searched by
 * their y (C()), so the search start and the early exit both depend on the array being in
 * ascending y. A query builds a UY path and scans the y window around it. Each object in the
 * window must pass an x-overlap check, and then sampled path points, moved into the object's
 * frame, are tested by its TY, which reports hits to the handler.
 */
using System;

namespace A
{
    public sealed class KY : KE
    {
        private JY[] objects;

        private TY[] types;

        /// <summary>
        /// -1 means not yet computed. It is filled on the first query from the largest TY.BE() and
        /// never recomputed, so types must be final before the first query.
        /// </summary>
        private float maxRadius = -1f;

        public KY(JY[] objects, TY[] types)
        {
            this.objects = objects;
            this.types = types;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public JY[] VJ()
        {
            return this.objects;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void VJ(JY[] value)
        {
            this.objects = value;
        }

        private float ComputeMaxRadius()
        {
            // Starting from 0 means an empty types array, or one with only negative radii, yields
            // 0.
            float max = 0f;
            foreach (TY ty in this.types)
            {
                float radius = ty.BE();
                if (max < radius)
                {
                    max = radius;
                }
            }
            return max;
        }

        public int VJ(float y)
        {
            // An empty array gives high -1 and mid -1, so the loop never runs and the result is 0.
            int low = 0;
            int high = this.objects.Length - 1;
            int mid = low + high;
            while (mid - low > 0)
            {
                if (this.objects[mid].C() > y)
                {
                    high = mid;
                }
                else
                {
                    low = mid;
                }
                mid = (low + high) / 2;
            }
            return Math.Max(mid, 0);
        }

        public void VJ(AY from, AY to, float radius, SY handler)
        {
            if (this.maxRadius == -1f)
            {
                this.maxRadius = this.ComputeMaxRadius();
            }
            UY path = new UY(from, to, radius);
            // Objects up to this far outside the path's y range are still tested. For example, a
            // radius of 2 and a largest type radius of 5 give a margin of 7.
            float margin = radius + this.maxRadius;
            // The window spans from from's wrapped y minus the margin to to's wrapped y plus the
            // margin.
            float minY = from.D() - margin;
            float maxY = to.D() + margin;
            for (int i = this.VJ(minY); i < this.objects.Length; i++)
            {
                JY item = this.objects[i];
                if (item.C() > maxY)
                {
                    // Breaking at the first object past maxY relies on the ascending y order.
                    break;
                }
                // The result is not used, so every object in the window is tested. One sweep can
                // report hits on several objects, but at most one per object, because TestObject
                // returns at its first hit.
                this.TestObject(item, path, handler);
            }
        }

        private bool TestObject(JY item, UY path, SY handler)
        {
            TY type = this.types[item.typeIndex];
            if (!this.OverlapsHorizontally(path, item, type))
            {
                return false;
            }

            for (int i = 0, count = path.cek(); i < count; i++)
            {
                AY point = path.A(i);
                // Offsets the sample's wrapped position by the object's position, then applies
                // XE.A with the object's rotation before the type's shape test.
                ZE local = new ZE(point.C() - item.B(), point.D() - item.C());
                local = XE.A(local, item.D());

                // The sweep radius passed to the query serves both as UY's sampling step and as
                // the other radius given to CE.
                if (type.CE(local.A, local.B, path.cel(), item, handler))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Compares the object's x ± type radius with the x span of the path's end points. left and
        /// right are ordered by raw x but compared by wrapped x, so both orders are handled. For a
        /// span of 10 to 20, an object at x 25 with radius 3 starts at 22, above 20, and is
        /// rejected.
        /// </summary>
        private bool OverlapsHorizontally(UY path, JY item, TY type)
        {
            float radius = type.BE();

            AY left = path.A();
            AY right = path.B();
            float leftX = left.C();
            float rightX = right.C();

            if (leftX < rightX)
            {
                if (item.B() - radius > rightX || item.B() + radius < leftX)
                {
                    return false;
                }
            }
            else if (item.B() - radius > leftX || item.B() + radius < rightX)
            {
                return false;
            }

            return true;
        }
    }
}
