using System;
using System.Net.Http;
using System.Threading.Tasks;
namespace A
{
	/// <summary>
	/// One HTTP GET per request over .NET's HttpClient. The body of a successful reply goes to
	/// HF.FB; an error status, a refused connection or a malformed address goes to HF.EB (code -1
	/// when there is no status). The handler is called from a worker thread; JJB brings the result
	/// to the main thread.
	/// </summary>
	public sealed class CLB : JF
	{
		private static readonly HttpClient client = new HttpClient
		{
			Timeout = TimeSpan.FromSeconds(10)
		};

		public CLB()
		{
		}

		public IF A(string url, HF handler)
		{
			return new CLB.Request(url, handler);
		}

		private sealed class Request : IF
		{
			private string url;

			private HF handler;

			public Request(string url, HF handler)
			{
				this.url = url;
				this.handler = handler;
			}

			public void GB()
			{
				Task.Run(new Func<Task>(this.Send));
			}

			/// <summary>
			/// The hidden separators and the encoded values hold '#' and '%', which an address would
			/// cut off as a fragment or read as escapes; both are escaped so the whole text reaches
			/// the server.
			/// </summary>
			private async Task Send()
			{
				int code = -1;
				string error = null;
				byte[] body = null;
				try
				{
					Uri uri = new Uri(this.url.Replace("%", "%25").Replace("#", "%23"));
					using (HttpResponseMessage response = await client.GetAsync(uri))
					{
						if (response.IsSuccessStatusCode)
						{
							body = await response.Content.ReadAsByteArrayAsync();
						}
						else
						{
							code = (int) response.StatusCode;
							error = response.ReasonPhrase;
						}
					}
				}
				catch (Exception e)
				{
					error = e.Message;
				}
				if (body != null)
				{
					this.handler.FB(body);
					return;
				}
				this.handler.EB(code, error);
			}
		}
	}
}
