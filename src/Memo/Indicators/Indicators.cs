using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.Memo.Indicators
{
	/// <summary>
	/// Индикатор высокого разрешения.
	/// </summary>
	/// <remarks>
	/// Индикаторы высокого разрешения в отличие от обычных 
	/// позволяют выводить изображения как фиксированного размера
	/// так и вектроные (вместо растра используется маска).
	/// </remarks>
	public class IndicatorH : Panel, IIndicator
	{
		/// <summary>
		/// Деллегат метода setImade
		/// </summary>
		protected delegate void setImadeDelegate();
		/// <summary>
		/// Индексированный список изображений индикатора
		/// </summary>
		private Image[] _images = null;
		/// <summary>
		/// Маска индикатора
		/// </summary>
		private Image _imageMask = null;
		/// <summary>
		/// Индексированный список цветов индикатора
		/// </summary>
		private Color[] _colors = null;
		/// <summary>
		/// Индекс текущего цвета индикатора
		/// </summary>
		private int _state = 0;

		/// <summary>
		/// Конструктор
		/// </summary>
		public IndicatorH()
			: base()
		{
			Size = new Size(32, 32);
			base.BackgroundImageLayout = ImageLayout.Zoom;
			_colors = new Color[0];
			_state = -1;
			state = 0;
			this.DoubleBuffered = true;
		}
		/// <summary>
		/// Способ размещения фоновой графики
		/// </summary>
		[DefaultValue(ImageLayout.Zoom)]
		public override ImageLayout BackgroundImageLayout
		{
			get
			{
				return base.BackgroundImageLayout;
			}
			set
			{
				base.BackgroundImageLayout = value;
			}
		}

		/// <summary>
		/// Фоновая графика
		/// </summary>
		[Browsable(false)]
		public override Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				base.BackgroundImage = value;
			}
		}

		/// <summary>
		/// Выполняется при создании списка изображений индикатора
		/// </summary>
		protected virtual void newImages()
		{
			if (_images != null)
				foreach (Image img in _images)
					if (img != null)
						img.Dispose();
			if (Image == null)
			{
				_images = null;
				return;
			}
			if (ColorsCount == 0)
			{
				_images = null;
				return;
			}

			_images = new Image[ColorsCount];
			Color color;
			Bitmap bmp;
			float f;
			for (int C = 0; C < ColorsCount; C++)
			{
				if ((_colors[C].A + _colors[C].R + _colors[C].G + _colors[C].B) == 0)
					_images[C] = null;
				else
				{
					bmp = new Bitmap(Image);
					for (int y = 0; y < bmp.Height; y++)
					{
						for (int x = 0; x < bmp.Width; x++)
						{
							color = bmp.GetPixel(x, y);
							if (color.A == 255)
							{
								f = (float)(color.R + color.G + color.B) / (3 * 255);
								color = Color.FromArgb(255, (int)(Colors[C].R * f), (int)(Colors[C].G * f), (int)(Colors[C].B * f));
							}
							bmp.SetPixel(x, y, color);
						}
					}
					_images[C] = bmp;
				}
			}
		}

		protected virtual void setCurImade()
		{
			if (state == 0)
				BackgroundImage = _imageMask;
			else if (_images == null)
				BackgroundImage = null;
			else
				try
				{
					BackgroundImage = _images[state - 1];
				}
				catch
				{
					BackgroundImage = null;
				}
		}
		/// <summary>
		/// Маска индикатора
		/// </summary>
		/// <remarks>
		/// Может быть как векторной так и растровой.
		/// </remarks>
		public virtual Image Image
		{
			get
			{
				return _imageMask;
			}
			set
			{
				_imageMask = value;
				newImages();
				setCurImade();
			}
		}
		/// <summary>
		/// Количество цветов индикатора
		/// </summary>
		[DefaultValue(0)]
		public virtual int ColorsCount
		{
			get
			{
				return _colors.Length;
			}
			set
			{
				Array.Resize(ref _colors, value);
				newImages();
				if (state > value)
					state = 0;
				setCurImade();
			}
		}
		/// <summary>
		/// Цвета индикатора
		/// </summary>
		public virtual Color[] Colors
		{
			get
			{
				return _colors;
			}
			set
			{
				_colors = value;
				newImages();
				setCurImade();
			}
		}
		/// <summary>
		/// Устанавливает в качестве фоновой графики изображения
		/// с текущим цветом индикатора
		/// </summary>
		/// <remarks>
		/// Данный метод является потокобезопасным.
		/// </remarks>
		protected virtual void setImade()
		{
			if (InvokeRequired)
			{
				setImadeDelegate Delegate = new setImadeDelegate(setImade);
				Invoke(Delegate);
			}
			else
				setCurImade();
		}
		/// <summary>
		/// Текущий цвет индикатора
		/// </summary>
		/// <remarks>
		/// Данное свойство является потокобезопасным.
		/// </remarks>
		[DefaultValue(0)]
		[Description("Задает индекс цвета индикатора. Данное свойство является потокобезопасным.")]
		public virtual int state
		{
			get
			{
				return _state;
			}
			set
			{
				if (ColorsCount >= value)
					if (_state != value)
					{
						_state = value;
						setImade();
					}
			}
		}
	}
	/// <summary>
	/// Индикатор низкого разрешения
	/// </summary>
	/// <remarks>
	/// Выводит изображения только фиксированного размера и
	/// предварительно созданные в графическом редакторе.
	/// </remarks>
	public class IndicatorG : Panel, IIndicator
	{
		/// <summary>
		/// Деллегат метода setImade
		/// </summary>
		protected delegate void setImadeDelegate();
		/// <summary>
		/// Индексированый список изображений индикатора
		/// </summary>
		private ImageList _imageList = null;
		/// <summary>
		/// Индекс текущего цвета индикатора
		/// </summary>
		private int _state = 0;
		/// <summary>
		/// конструктор
		/// </summary>
		public IndicatorG()
			: base()
		{
			Size = new Size(32, 32);
			base.BackgroundImageLayout = ImageLayout.Zoom;
			_state = -1;
			state = 0;
			this.DoubleBuffered = true;
		}

		/// <summary>
		/// Способ размещения фоновой графики
		/// </summary>
		[DefaultValue(ImageLayout.Zoom)]
		public override ImageLayout BackgroundImageLayout
		{
			get
			{
				return base.BackgroundImageLayout;
			}
			set
			{
				base.BackgroundImageLayout = value;
			}
		}

		/// <summary>
		/// Фоновая графика
		/// </summary>
		[Browsable(false)]
		public override Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				base.BackgroundImage = value;
			}
		}

		/// <summary>
		/// Устанавливает в качестве фоновой графики изображения
		/// с текущим цветом индикатора 
		/// </summary>
		/// <remarks>
		/// Данный метод является потокобезопасным.
		/// </remarks>
		protected virtual void setImade()
		{
			if (InvokeRequired)
			{
				setImadeDelegate Delegate = new setImadeDelegate(setImade);
				Invoke(Delegate);
			}
			else
			{
				try
				{
					BackgroundImage = _imageList.Images[_state];
				}
				catch
				{
					BackgroundImage = null;
				}
			}
		}

		/// <summary>
		/// Индексированный список наборов изображений
		/// </summary>
		/// <remarks>
		/// Одно изображение соответствует одному цвету индикатора.
		/// </remarks>
		public virtual ImageList ImageList
		{
			get
			{
				return _imageList;
			}
			set
			{
				_imageList = value;
				setImade();
			}
		}

		/// <summary>
		/// Текущий цвет индикатора
		/// </summary>
		/// <remarks>
		/// Данное свойство является потокобезопасным.
		/// </remarks>
		[DefaultValue(0)]
		public virtual int state
		{
			get
			{
				return _state;
			}
			set
			{
				if (_state != value)
				{
					_state = value;
					setImade();
				}
			}
		}
	}
}
