namespace A
{
	/// <summary>
	/// A ranking row: three texts side by side in three equal columns, the rank, the player's
	/// name and the score. VJ(LEB) fills them from a row.
	/// </summary>
	public sealed class MEB : AL
	{
		private ZK rank;

		private ZK name;

		private ZK score;

		public MEB(ZK rank, ZK name, ZK score)
		{
			this.rank = rank;
			this.name = name;
			this.score = score;
		}

		public void VJ(LEB row)
		{
			rank.text = row.rank.ToString();
			name.text = row.entry.name;
			score.text = row.entry.score.ToString();
		}

		public void VC(YI source, MI model, NF settings, KI options)
		{
			float width = model.mh.A / 3f;
			rank.VC(source, new MI(model.mg, new FL(width, model.mh.B)), settings, options);
			name.VC(source, new MI(new F(model.mg.at + width, model.mg.au), new FL(width, model.mh.B)), settings, options);
			score.VC(source, new MI(new F(model.mg.at + 2f * width, model.mg.au), new FL(width, model.mh.B)), settings, options);
		}

		public void YC(NI item)
		{
		}

		/// <summary>
		/// The three texts' widths side by side, as high as the highest.
		/// </summary>
		public FL ZC(NI item)
		{
			FL first = rank.ZC(item);
			FL second = name.ZC(item);
			FL third = score.ZC(item);
			return new FL(first.A + second.A + third.A, System.Math.Max(first.B, System.Math.Max(second.B, third.B)));
		}

		public AL AD()
		{
			return new MEB((ZK)rank.AD(), (ZK)name.AD(), (ZK)score.AD());
		}
	}
}
