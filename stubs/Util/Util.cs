// SDK の代替実装 (replacement): コントロールの値の読み書きと日時の補助
using System;
using System.Windows.Forms;

namespace Gallerex.Sdk.Util
{
	/// <summary>
	/// 日時の補助
	/// </summary>
	public static class Util
	{
		/// <summary>
		/// 日時を min から max の範囲に収める
		/// </summary>
		public static DateTime ClampDateTime(DateTime value, DateTime min, DateTime max)
		{
			return value < min ? min : (max < value ? max : value);
		}
	}

	/// <summary>
	/// ID を数値入力コントロールで読み書きする
	/// </summary>
	public class IdProperty
	{
		private NumericUpDown numericUpDown;

		public IdProperty(NumericUpDown numericUpDown)
		{
			this.numericUpDown = numericUpDown;
		}

		public int Id
		{
			get { return (int)this.numericUpDown.Value; }
			set { this.numericUpDown.Value = value; }
		}
	}

	/// <summary>
	/// 文字列をテキストボックスで読み書きする
	/// </summary>
	public class TextProperty
	{
		private TextBox textBox;

		public TextProperty(TextBox textBox)
		{
			this.textBox = textBox;
		}

		public string Value
		{
			get { return this.textBox.Text; }
			set { this.textBox.Text = value; }
		}
	}
}
