/*
 * Holds one settings record whose 49 public fields carry distinct R numbers from 1 to 49 in
 * declaration order. DX decodes the record from storage and publishes it through the static B(SW),
 * after which INSTANCE returns it. Until that happens, INSTANCE is null.
 */
namespace A {
	using System;
	
	[V(209022089)]
	public sealed class SW : T {
		
		[R(1)]
		public int ani;
		
		[R(2)]
		public int anj;
		
		[R(3)]
		public int C;
		
		[R(4)]
		public int D;
		
		[R(5)]
		public int E;
		
		[R(6)]
		public int F;
		
		[R(7)]
		public int G;
		
		[R(8)]
		public float ank;
		
		[R(9)]
		public float anl;
		
		[R(10)]
		public float anm;
		
		[R(11)]
		public float ann;
		
		[R(12)]
		public float ano;
		
		[R(13)]
		public float anp;
		
		[R(14)]
		public int H;
		
		[R(15)]
		public int I;
		
		[R(16)]
		public int J;
		
		[R(17)]
		public float anq;
		
		[R(18)]
		public float anr;
		
		[R(19)]
		public float ans;
		
		[R(20)]
		public int K;
		
		[R(21)]
		public int L;
		
		[R(22)]
		public int M;
		
		[R(23)]
		public int N;
		
		[R(24)]
		public int O;
		
		[R(25)]
		public int P;
		
		[R(26)]
		public int Q;
		
		[R(27)]
		public int R;
		
		[R(28)]
		public float ant;
		
		[R(29)]
		public int S;
		
		[R(30)]
		public float anu;
		
		[R(31)]
		public float anv;
		
		[R(32)]
		public float anw;
		
		[R(33)]
		public int T;
		
		[R(34)]
		public int U;
		
		[R(35)]
		public int V;
		
		[R(36)]
		public int W;
		
		[R(37)]
		public int X;
		
		[R(38)]
		public int Y;
		
		[R(39)]
		public int Z;
		
		[R(40)]
		public int AB;
		
		[R(41)]
		public float anx;
		
		[R(42)]
		public float any;
		
		[R(43)]
		public float anz;
		
		[R(44)]
		public float aoa;
		
		[R(45)]
		public bool aob;
		
		[R(46)]
		public bool aoc;
		
		[R(47)]
		public float aod;
		
		[R(48)]
		public int BB;
		
		[R(49)]
		public int CB;
		
		/// <summary>
		/// Replaced as a whole on each load and never merged, so readers see either all old values
		/// or all new ones.
		/// </summary>
		private static SW instance;
		
		public SW() {
		}
		
		/// <summary>
		/// Returns a new array of 50 empty slots, one more than the highest R number; none of the
		/// slots is filled here.
		/// </summary>
		public Type[][] A() {
			return new Type[50][];
		}
		
		public static SW INSTANCE {
			
			get {
				return instance;
			}
			
			private set {
				instance = value;
			}
		}
		
		public static void B(SW settings) {
			INSTANCE = settings;
		}
		
		/// <summary>
		/// Mixes only the first fourteen fields (ani through H, R 1 to 14) by multiplying by 397
		/// and XORing in the next value, so the other fields never change the result. Example: with
		/// ani 1, anj 2 and C 0, the value goes 1, then 397 ^ 2 = 399, then 158403. Int overflow
		/// wraps unless checked arithmetic is enabled.
		/// </summary>
		public int B() {
			int hash = this.ani;
			hash = hash * 397 ^ this.anj;
			hash = hash * 397 ^ this.C;
			hash = hash * 397 ^ this.D;
			hash = hash * 397 ^ this.E;
			hash = hash * 397 ^ this.F;
			hash = hash * 397 ^ this.G;
			hash = hash * 397 ^ this.ank.GetHashCode();
			hash = hash * 397 ^ this.anl.GetHashCode();
			hash = hash * 397 ^ this.anm.GetHashCode();
			hash = hash * 397 ^ this.ann.GetHashCode();
			hash = hash * 397 ^ this.ano.GetHashCode();
			hash = hash * 397 ^ this.anp.GetHashCode();
			hash = hash * 397 ^ this.H;
			return hash;
		}
	}
}
