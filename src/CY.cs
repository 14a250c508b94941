namespace A
{
    internal sealed class CY : YX
    {
        private float speed;

        private OY normalMode;

        public CY(OY normalMode)
        {
            this.normalMode = normalMode;
            // Each construction overwrites the static increment from SW.INSTANCE.ans, so every CY
            // uses the latest value. Before any CY is built it is 2.
            CY.boostIncrement = SW.INSTANCE.ans;
        }

        private static float boostIncrement = 2f;

        public void A(ZX flight, float currentSpeed)
        {
            this.speed = currentSpeed + CY.boostIncrement;
        }

        public void B(float remaining, float cooldown)
        {
        }
        
        public float C()
        {
            return this.speed;
        }

        public float D(BI time, float maxSpeed)
        {
            this.normalMode.J(time.D());
            return this.speed;
        }

        public float E(float maxSpeed)
        {
            return this.speed;
        }

        public float F(float maxSpeed, float cooldown)
        {
            return this.speed;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float G()
        {
            return this.normalMode.G();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public float H()
        {
            return this.normalMode.H();
        }

        public void I(float cooldown)
        {
            this.normalMode.I(cooldown);
        }
    }
}
