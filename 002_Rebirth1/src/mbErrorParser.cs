/*
 * Splits a load-failure message at its first and last commas into an error code, a description and
 * a failing URL. Any part that is absent stays 0 or empty, and message must not be null.
 */
using System;

/// <summary>
/// WebViewの読込失敗メッセージ ("エラーコード,説明,URL") の解析
/// </summary>
public class mbErrorParser
{
	private int m_errorCode;
	private string m_describe = "";
	private string m_failingUrl = "";

	public mbErrorParser(string message)
	{
		int first = message.IndexOf(',');
		int last = message.LastIndexOf(',');
		if (first < 0) {
			int.TryParse(message, out m_errorCode);
			return;
		}
		// For "-6,bad,x,y" the code is -6, the description is "bad,x" and the URL is "y". With a
		// single comma the URL stays empty, and an unparsable code leaves 0.
		int.TryParse(message.Substring(0, first), out m_errorCode);
		if (last > first) {
			m_describe = message.Substring(first + 1, last - first - 1);
			m_failingUrl = message.Substring(last + 1);
		} else {
			m_describe = message.Substring(first + 1);
		}
	}

	public int ErrorCode()
	{
		return m_errorCode;
	}

	public string Describe()
	{
		return m_describe;
	}

	public string FailingUrl()
	{
		return m_failingUrl;
	}
}
