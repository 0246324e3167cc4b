/*
 * Adds seven parameterless factory methods to the nested static partial class Numbers: Green21
 * through Green25 and Red00 and Red01. Each returns a newly built PictureMarkerSymbol whose image
 * is embedded as a base64 string in ImageData and also named by Url. All seven set the same
 * ContentType, Width, Height, Angle and offsets; only the image data and Url differ. The methods
 * share no state and depend on no other members, so they can be called in any order and any number
 * of times.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
	public static partial class StandardMarkerSymbols
	{
		/// <summary>
		/// Contains green and red 0-25 PictureMarkerSymbols.
		/// </summary>
		public static partial class Numbers
		{
			#region Green

			/// <summary>
			/// Green 21 PictureMarkerSymbol.
			/// </summary>
			public static PictureMarkerSymbol Green21()
			{
				// The object initializer creates a new PictureMarkerSymbol on every call, so a
				// caller that changes Angle, size or offsets on the returned symbol changes only
				// its own copy. Calling Green21 twice yields two separate objects carrying the
				// same values. There is no input, no branch and no caching, so the method cannot
				// return null and does nothing besides allocate and assign properties.
				return new PictureMarkerSymbol
				{
					Angle = 0,
					ContentType = "image/png",
					ImageData =
						"iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAET0lEQVRIS51VW2xUVRS9MrVMO9P3k1YeLc++Z2hnaEsfAxQqQQEVAhIFNSbyYX1ESRNLCoIiKLTl0ZbWWkQBEawpJYYPPzDaSZQP0tRUTfwiBkwbRap+iA1u19rcO5nbDBLcyco5e++119n33H1njDtZRmeNN7OzZue0rsAgMAaMIzaWebR2ML29akfq4UqPSb27pRyqmJveUd2f/e7SmwWnH5NF57bIkgvPAVslgNXf/6QsOLVWmIfwp+SbpZEtqW3R8vSOqqv5Hz0ileefkYqBp6Ucoj4I+fqfUPj7NyP+lMbnn1wjKYcrrybsL6szJeyW1Opfiw7/KD67XrtZ2Pe4eD7ZKMVn1ttQdGadouTsBvH2bRQ+Dbr9PeGAb7UpddsSDpQVJh+qGC84/agUfrzunjHv5GpJbPHdoI4paRjx75Sen95TJ/NPrZE5H676X8juXiJxe70DKhi3z1ua2OKfmP3BKsl5/0G9r+M/XZBf/r4htIHRQY3NPLYihA2DTZpr/q5H/Rm9y7UWzU243/KUGu693ra09iqZ2btCpr9XJz/8eUXBey3CHXIf/G1YHuhZptg+0q2CNO4Zy0KXrE09sljce0raDPceTzANDtvnnTZcbpH6zxvUJ+jT+CTVnz2r+y1f79K1aaRLOXjBMq2rVjBiEPUEDdebJdcwzJLRWa3IPFpjQ9/PX8iX14dk1rF69b2YCq60xm87dI8xVLA51xvF1wzX7uJxnpDWvlgobhGIhy++osWbgs22OEHbNtyue4oRyQfLhXpG7K6iMToqbCYJfj207ivn9L7CcwRt2/AR3WNOVRAfj0Bv1EC7lxJb/ZqwhDncozevy8VfL8vcEw/ZxCzQXp0kiini419ip73x+8v0FCby8bIswdzjKzUWCbSXhw7qnrUERoqd9hqxu4vq8cY0mQMRS5D7cJHJoL001GaLUYd6+ER9jtjXC7/BKl5863eyrO6ATYBmibJLfKJi6jj0q0LLdRitW9YV3CvMu7xFHRW0DKc0Qpg/DKE7+i+QZ4F1rDel7IYZa8CJf/EqOBF3A3nkQ/B5UyKi3edsygvE7Cj4Mf7tUls3kxG3b6GQRz7rbpfbjUFe8P2AM2pzdl5Mc36QhYnsehJUEHnyyDfrWB8S54ZBF5ACZAM5U2Y4Pc7XFnzP2QsXpM848+SZfNaxnjoqzBMYYJInlwKVQI1jafJWPOIEhfA/pIL0GWfe5JHPOtZTR0cqCogHZgNlQC3A0agHVka/kPsVftFVlCt9xs08eeSzjvXUoZ6t03yABHZA8jJHIOnF2J2F//BNc6XPuJknj3zW2Tq17tQNpAJM5gJ8JC9QPrVx3gj+doQrfTPOPHnks471oTulccMTGIwBSEgCMoBZ0Q05rZhH4UrfjDNPHvmsY31IMNwYnAKQwLuZCriiNmV5MeDClb4ZZ5488iOKRTIS9RBHSVy0c3uecKUflotghvEv2bhQFBqdHyoAAAAASUVORK5CYII=",
					Url = "http://static.arcgis.com/images/Symbols/Numbers/green21.png",
					Width = 15.75,
					Height = 21.75,
					XOffset = 0,
					YOffset = 0
				};
			}

			/// <summary>
			/// Green 22 PictureMarkerSymbol.
			/// </summary>
			public static PictureMarkerSymbol Green22()
			{
				// ContentType is paired with ImageData: the string in ImageData is the image
				// encoded as base64, and ContentType declares its media type as PNG. If the
				// embedded image is ever swapped for one in another format, ContentType must be
				// changed along with it, otherwise the symbol claims one format while carrying
				// bytes of another. The same pairing holds in every method here.
				return new PictureMarkerSymbol
				{
					Angle = 0,
					ContentType = "image/png",
					ImageData =
						"iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEV0lEQVRIS51VWUxUZxS+dSgOzLCvSl1AUdlnHGaEEWEUFI1rFaM1dX2pD45t06R0MW60VFsFXABFxX2XBuHBB5tolXnQByUmRo0PxhhsIGpFfagl9vR8x/9O5spYY0/y5b/nnO98/7n/Pf+M9jZLaiy2JzcWrx+029PB6GH0cqwneVdJR2J90br4HW6bor7b4rYXpic2TGhN2TPpZdaJeTTu7FKaeO4zxkry8OpqXUxjjs0h5Fn4V/BVaXCLqRs3ObGhqCvz+Mfkbl9BhW3LqYBFnSzkbP1U4GpdwvFlEh99dDbF7XB3RW3JL1MSRoupdc3hDp/nnp4v3Yxt+YRsZxZS7qn5BuScqhDknV5A9paFhLfhbp9FbXXOUlKvLWprfnbs9sLerBNzKftkxXtj1NFZFF3jfAodJalpkb842ofsLaPRx2bTyMPT/xdSmiZSxCZ7mwhGbLY7omtcfSMOTafUA1PlvA4+OEeP/n5KsLbuDokN2z9F8GXnNvL9eUNy4MAf2jxZarm5PutPNodm3WSvS6gvomHNU2jIvjK6/eK+AOeaw2eIZ4h8tLeUKi59K2Le6zWUfniGrLDy816pjd85nqzVeXWatdrmS2AH7eNMvddqhAQfgA/Dm8z9vVJ8POt52Nc36mnQ7hLiEWNRm0+z/Jj3kIeZkhonCJJ3FRvQ8sdFuvSkk4bvL++Xc7cvF9GZF74iHkVCc5Yfch9qlqrcXuyQUD+eII6kDpBhi3xrDXEAx4XNbr64J68OwdhtBQQ9LXxjTg8cEeaEDtweWNP9s/6iQFx8fF3yuBg8pyLIl4dYr1vjdq9G17okoQtjuLtfPqELj69R+pEZ/QSr7xwSwQUda8TXRXmK8PpX0Wlz5JZ82QWJTP5YumDawWkSC0TV7QMiiEnQY6gFeKTQabMWXpVTzl9MkqksogviWS/S8UVnnRL8pl8OgA70+Io6TeEbsq/wSna+62+zwU0eOt71m/KMhs34ipLSMcmt4pbLeLRe6UfwvlBn+Qo6Iqgb71LJwvhh8J/RfwE8HahDvZIyGs+Yl3f8C0eBiXgXwAOfBVcpiaD2gfn7DE/Yuqy7kT87DN28iYjNYwk88FH3utxoCOKAP2SYQ5akZIStzfShMBpdvwER5Dx44Ks61PvF8YCghRHHSGGkDhhqtpm/G3MLsxcoCB9x5MFTfNShHjoijB0QQBI7OxhuRrFpUuxKfsU+CPH/kAjCRxx5xQMfdaiHjoxUCCOSMYKRzyhhYDTKGdNCV6dd5l90EcUKH3GVBw981KEeOtAzdJrJAAEdgFxq8sR8Hr4++x98aazwEVd58MBHnaFT/UytjHgGkmkMvJKdUTCwctRN/tshrPBVHHnwwEcd6v1nCsMDdkAwjAFCDCOJMTzUm1rL80hY4as48uCBjzrU+wUDDcEBDBBwNgMZlpBFg+084IQVvoojDx74QcWCGYiyiSkvItS8JoOwwg/IBTFN+xd4ImB0ImLXUwAAAABJRU5ErkJggg==",
					Url = "http://static.arcgis.com/images/Symbols/Numbers/green22.png",
					Width = 15.75,
					Height = 21.75,
					XOffset = 0,
					YOffset = 0
				};
			}

			/// <summary>
			/// Green 23 PictureMarkerSymbol.
			/// </summary>
			public static PictureMarkerSymbol Green23()
			{
				// Width is 15.75 and Height is 21.75 in each of the seven methods here, so all
				// green and red numbered symbols built by these methods come out at one common
				// size. If one method gets a new size while the others keep theirs, that
				// uniformity is lost. Changing these numbers does not touch ImageData, so the
				// embedded image itself stays as it is.
				return new PictureMarkerSymbol
				{
					Angle = 0,
					ContentType = "image/png",
					ImageData =
						"iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEZ0lEQVRIS51Va2xUVRC+sLVsu9v3k1YebYXS9263u7RLH0sprIg8RIjQKAhqxMRFjT+aqAG08lJoC1gKBVpBwVIollYCCQQEuz/ABIkJkYRfxFBto0jVH2KD43zDuZu9dUmDk3w5d2a++c7cc+fsag+zlJZKe2pL5Ybxez19jEHGEMcGU/dU9SU3l69P3OW2KerolrCzbEry7oru9H3V9/I6nqXpJ1fSzNOvMtaQh1dX9ws07cgiQp6FT4CvSkNbXNP02cm7y2/nfvEMuXtXU1nPKiplUScLObufF7i6V3D8RYlnH15ICbvct2O2ldQoCaPFNboWcYd/FB5bKt0Udy0n2/FlVNi51ICCziWComPPkb1rGeFtuNvfY7Y7FyipBxazvSQ/fmfZUF7HYso/uuSRMfXwAoptcN6FjpLUtOiPHb0T9tdQ9pGF9MRn8/4X0ltnUtQWe48IRm21O2IbXMNZh+ZRxqdPynkd/PE0/fL3XYL1DPRJbFL7HMFb13YEcjf+vCW5iW2zpZabG7Zutjk06xZ7U1JzOU1qm0MTDtQIEcC5FvAZ4tn/2/f0+P5Z5PuuQcSwIvflz5fET+MuUZv4yQyybipq0qybbP4kdtA+ztR3tYG8Z33iA/BheBNg8cU6WZGrOPWy5KrPvEbj91YRjxiL2vyaZWNRPw8zpbRUCFL3VBrQ9dPXdOnONZrc7v1Pzt27SkQxyzyKhOYsHxb2a5b6wiHskNQ8gyCOpI75F96Wolr/OkMcyOYvrm+IV4dg/I5Sgp4W+UHBIBwR5oQO3B5Y662TgSIdnf3nJQcDj+dUBPnyEOsNaNzuldhGlyR0YQz3wL07dOHXqzTl86cNgjqw0SvfbhbhrENPiShPEV7/Cjpti95WIrsgkcsfSxfMPDhXYsEYGYO9yWOGeh4pdNqmRdYXePmLCSGDC3RBPAcXAx3950SkuKtW/NWXN4pf/tVL4kMHenxFnabI9/Mv80p2vusPs7RWj6D+RrtsDMPm3rNrpUu+oqR0THKruOUaHq37+hE8KtRZ3oeOCOrGu9SxMH4YZOfRAJ4O1KFeSRmNZ8zHO/6Fo8BEjAbwwGfB15VESBtjfjfHE7E+72b0Rw5DNyMRtbWYwAMfdQ/KjYYgDvgxhjlsRXpOxLpcPwpj0fUIiCDnwQNf1aE+II4HBC2MBEY6I2PsRLPN/M60HzB7wYLwEUcePMVHHeqhI8LYAQEksbOD4WZUmqrj1/ArDkOI/4dEED7iyCse+KhDPXRkpMIY0YwsRgmjioHR8DLmhq/N/IZ/0UUUK3zEVR488FGHeuhAz9BpLgMEdADyLJMn7o3IDfn/4EtjhY+4yoMHPuoMnepnamUkMpDMZOCV7IzScXVTr/PfDmGFr+LIgwc+6lAfOFMYHrADghEMEOIYKYzJ4b6MRp5HwgpfxZEHD3zUoT4gGGwIjmWAgLMZx7CE1abZecAJK3wVRx488EOKhTIQZRNTUVS4+b0cwgo/KBfCNO1f3kld50iMCVgAAAAASUVORK5CYII=",
					Url = "http://static.arcgis.com/images/Symbols/Numbers/green23.png",
					Width = 15.75,
					Height = 21.75,
					XOffset = 0,
					YOffset = 0
				};
			}

			/// <summary>
			/// Green 24 PictureMarkerSymbol.
			/// </summary>
			public static PictureMarkerSymbol Green24()
			{
				// Angle, XOffset and YOffset are all zero here, as in the other six methods. Any
				// caller wanting a rotated or shifted marker has to set these properties on the
				// returned object. Because each call builds a fresh instance, doing so changes no
				// symbol returned by any other call.
				return new PictureMarkerSymbol
				{
					Angle = 0,
					ContentType = "image/png",
					ImageData =
						"iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEWklEQVRIS51VW2xUVRS9MrVMO9P3k1YeLfLoe4bpDG0p7QADlaCAChGJ4uNHYqyPKGkipKAoAkJbHm3pUIuoVASrbfkgxg8Mdj7kgzQ1VRN+bAxoG0WqfogNbtc6nDuZS6ZpcCcr5+69115n33P3mTEms6z2Gnd2e82uGR3+AWAMGEdsLPtY7UBma/XO9CNVLk2d2tIOV87LbFvam3t8+c2i04/K4r6nZNn554Ct4sfq631SFnavF+Yh/Bn5ujS6pbQsXpnZVn218OOHpercs1LZ/4xUQNQLIW/vEwq+3i2IP63iC06tk7QjVVeTDpQHtITVUpp969Hhn6VnN6puFvU8Lq5PN0npmY0WlJzZoFB29jFx92wSvg26/SPpoHetlrptSQfLi1MPV44XnX5Eij/ZcNeYf2qtJDd5b1BHSxpG4rueczM7A7Kge53c/+Ga/4Xc4DJJ2OvuV4IJ+9ye5CbfxNwP1kje+w+o8zr503n59Z8bQusfHVCx2SdWWfDK4CGVb/yuU2Z1rVS1aG7C+Y7LYzj3ulsyWqtldtcqmfleQH74a0SB51qCM+Rz6Pchua9zRRiMm5vuGA5KDrpkbfrRJeLcU9ZiOPe4Qhlw2D7PtP5yk9R9Wa98gj6Nb2LG9l/pls9/uaji24c7BB9YZnTUCkYMoq6Q4Xi77BqGWbLalypkH6uxoOfnr+Ti9UGZc6JO+W5MBS3wxfNqbfi2DaLVCmzO8VbpNcOxu3ScO2S0LhGKmwTioQuvqsLNocZwjJsER/rVcdG2DbUqMSL1UIVQz4h/s2SMjhLWSYK3hxYc6VPnxRgvAY1nSp+2bego51QJ4vII9EYNtHspudmnEqYwh3v05nW58NtlmffRg+GN6Hf82Bf2aa9FiGKK+PqX2GlX4oFytQsThfhYpmD+ydUqZmIyI5f1GCl22mXE7y6pwxdTRXkQMQX5HCkYDbSXB1vCPnWohyvqtcW/UfwNVnHjrk9mOUG/RZCgUZRd4oqK1rGpW4WWAxitW+YR3C30Wd6ijhI0Dbs0QJg/DGrnqUCeCdaxXktZDTNWjx3/5lFwIqYCeeRD8AUtEdXusW8v8MftLLqSuN9j6eZOJOxbJOSRz7rb5VZjkAd8L2CP2ZJbENdYGGJhMru+A0oQefLI13WsD4vzgUEHkAbkAnnTZtld9tcXfs/ZixSkzzjz5Gk+61hPHSXMHRhgkjt7gCqgxrY8dStecYJC+B9SgvQZZ17zyGcd66mjRioGSATmAuVALcDRqANWx76Y/zV+0ZUoV/qM6zx55LOO9dShnqXTQoAEdkDyCps/5aX4XcX/8ktzpc+4zpNHPussnZpn6gTSASbzAb6SG6iY3jB/GH87wpW+jjNPHvmsY334TGl84A4MxgEkpABZwJzY+rxmzKNwpa/jzJNHPutYHxaMNAanASTwbKYDjpjNOW4MuHClr+PMk0d+VLFoRqLaxFaWEGvfUSBc6Ufkophh/AfsKmUMBpP13QAAAABJRU5ErkJggg==",
					Url = "http://static.arcgis.com/images/Symbols/Numbers/green24.png",
					Width = 15.75,
					Height = 21.75,
					XOffset = 0,
					YOffset = 0
				};
			}

			/// <summary>
			/// Green 25 PictureMarkerSymbol.
			/// </summary>
			public static PictureMarkerSymbol Green25()
			{
				// The image appears twice: inline as ImageData and by reference through Url, whose
				// file name carries the colour and number of the method. When replacing the
				// artwork for one number, both values have to be updated together, otherwise a
				// consumer reading ImageData and one reading Url would show different images for
				// the same symbol.
				return new PictureMarkerSymbol
				{
					Angle = 0,
					ContentType = "image/png",
					ImageData =
						"iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEYUlEQVRIS51VW2xUVRS9MrVMO9P3k1aEKfLoe6bTGdrSx1BGaoM8VFCsimKMorHy4QeJGkCrCAptBUuhYgsqWMFiKVE0kkC08yEfaEyIJH4YYqhpI0iVD7HB7Vqbe5uZZkiDO1m5Z++99jr7nrvPjHEzy+qs9WR31m6etjcwCIwAo4iNZO+pG8zsqN6UvqvKbVInt7SdlbMzd9f0575Xf62w9wGZf+xxWXjiGWCdBPD09z8m8w6tEOYhfJR8szS6pbTPvztzd/XFgo/vk6rjT0rlwFqpgKgPQr7+RxX+/jWIP6HiC06tk7QjVVeTDpQHtITVUpp969Hhn6VnN6puFvU8Lq5PN0npmY0WlJzZoFB29jFx92wSvg26/SPpoHetlrptSQfLi1MPV44XnX5Eij/ZcNeYf2qtJDd5b1BHSxpG4rueczM7A7Kge53c/+Ga/4Xc4DJJ2OvuV4IJ+9ye5CbfxNwP1kje+w+o8zr503n59Z8bQusfHVCx2SdWWfDK4CGVb/yuU2Z1rVS1aG7C+Y7LYzj3ulsyWqtldtcqmfleQH74a0SB51qCM+Rz6Pchua9zRRiMm5vuGA5KDrpkbfrRJeLcU9ZiOPe4Qhlw2D7PtP5yk9R9Wa98gj6Nb2LG9l/pls9/uaji24c7BB9YZnTUCkYMoq6Q4Xi77BqGWbLalypkH6uxoOfnr+Ti9UGZc6JO+W5MBS3wxfNqbfi2DaLVCmzO8VbpNcOxu3ScO2S0LhGKmwTioQuvqsLNocZwjJsER/rVcdG2DbUqMSL1UIVQz4h/s2SMjhLWSYK3hxYc6VPnxRgvAY1nSp+2bego51QJ4vII9EYNtHspudmnEqYwh3v05nW58NtlmffRg+GN6Hf82Bf2aa9FiGKK+PqX2GlX4oFytQsThfhYpmD+ydUqZmIyI5f1GCl22mXE7y6pwxdTRXkQMQX5HCkYDbSXB1vCPnWohyvqtcW/UfwNVnHjrk9mOUG/RZCgUZRd4oqK1rGpW4WWAxitW+YR3C30Wd6ijhI0Dbs0QJg/DGrnqUCeCdaxXktZDTNWjx3/5lFwIqYCeeRD8AUtEdXusW8v8MftLLqSuN9j6eZOJOxbJOSRz7rb5VZjkAd8L2CP2ZJbENdYGGJhMru+A0oQefLI13WsD4vzgUEHkAbkAnnTZtld9tcXfs/ZixSkzzjz5Gk+61hPHSXMHRhgkjt7gCqgxrY8dStecYJC+B9SgvQZZ17zyGcd66mjRioGSATmAuVALcDRqANWx76Y/zV+0ZUoV/qM6zx55LOO9dShnqXTQoAEdkDyCps/5aX4XcX/8ktzpc+4zpNHPussnZpn6gTSASbzAb6SG6iY3jB/GH87wpW+jjNPHvmsY31IMNwYnAKQwLOZCjhimnI8GHDhk74ZZ5488qOKRTMSdRNbaUKs/ZV84ZN+WC6KGcZ/XH9fHAvdMYAAAAAASUVORK5CYII=",
					Url = "http://static.arcgis.com/images/Symbols/Numbers/green25.png",
					Width = 15.75,
					Height = 21.75,
					XOffset = 0,
					YOffset = 0
				};
			}
			#endregion Green

			#region Red

			/// <summary>
			/// Red 0 PictureMarkerSymbol.
			/// </summary>
			public static PictureMarkerSymbol Red00()
			{
				// Red00 starts the red region and follows the same pattern as the green methods:
				// only ImageData and Url differ, while ContentType, size, angle and offsets keep
				// the shared values. The initializer here sits on the same line as new and has a
				// deeper indent than the green ones; this layout has no effect on the object that
				// is built.
				return new PictureMarkerSymbol {
						Angle = 0,
						ContentType = "image/png",
						ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD/ElEQVRIS52UW2xVVRCGtyICoRqQQitVSougFNTTHi4FaksveKgNhXKLKCqKBMTWSzT64AUNiQ9qAg+QGBVeSHghIQSeTHzQSA00YLyhaEMFtbUUgZ620JbSjvNN1945u25FnOTv6pr551+zZ8063j9Z65K8fMVbbUtnHla0KZK6bztbPePwHw/dvaV58dSYo17bfktMmdpadc+BP5ff33tpQ7lcealGrr6+NkDvi8uk66kSIa7C++G71Gg7U5GzSAWbu54ulb5XVsmVl1eo6HITSoXv73yyWJoX39V8auGkCicRttPlk5epYGf3MwlL7Kmrku5nK+Xypgcj0b05IT21VcLXaLUdTaXZ1U5q0JpKJ83UQPLShjK5vLHiutG5rlh+KctuR8dJel5jyZ2Hzq+MWa86Hlvwv3Cu5j45WZR10AR/eiArrqf0JdfOk/Y1c+Tiw7ND4CD5ZK8Etue9v3EurI5brhbX90PRxLin6tt1RCxwYVWBnF8RC0GOfy7S+J31+eprj4h0JUX27QxxqJLclsppcmLBxO2e/qlnQ0Bn0VYfvS9UD1b3/nOBD0EslacXbLk6YojWe9/Pv72FSluXTDfocAeQd2tNoGt9aeDr37LOfEyH70MUUNy38zJbvG8KM5OcgLCJOwKQXVtNgNb4Ph4D1v/m44EPMfDrolxBz/t6bkYbG4T9oA/56G0T8PsF6C3G6/J9Oo4mqI9HVO+sp+U26OBbYKjwwDsbTaDziaLAZ5elxgPwfb6oThGf30Clu/WZ2SkEUpF8tNAEBrauD3yMlPzeZBfk+8gFOlJUupueJvTGAsJQyNFPTaRdD+BypOOiCUdx0UFPn2j2sK/mZhzVNbLaczX3ihz42Co2wQ/eMF8qhzx9ouJ0htmr0pIrdLT6o0T/C1wv+9ExQd/0lFdV2Ah+j/4N8HyQR76TCpv2o05P7KEVTMS1AA++CtY6iUi74cuC9IXHZk9o/Ln4jlA1Q6E/RAIPPnmD6WHDSYOHK0Z+mJs2vWHW+HoSqWYo8BOHB9/lkR+I8w/O0YpxiixFTsEtw2P1Bek/MnupguzxE4fn+OSRj44JcwIOgpwcV8xXFNdljtqkn9iHEA+ElT1+4o4Hnzzy0bGRuklxq2KKYpaiRMFoJBSVh/LGfKG/uSbKyh6/i8ODTx756KAXqjRPAYEKIJdvzhj5/PE5Ewb4dFb2+F0cHnzyQpX6PU1TpCsI5ir4pHxF4WexcSe4HFb2zk8cHnzyyA96ivEPJ+AcpYAwVpGhmHwwb8w2nUdhZe/8xOHBJ4/8QDDVcN6ogEBvRihG78hJy9cBF1b2zk8cHvxIsSiDaIdU3zbi5iPx8cLKPiUWYZ73FxDv2gGz5kQIAAAAAElFTkSuQmCC",
						Url = "http://static.arcgis.com/images/Symbols/Numbers/red0.png",
						Width = 15.75,
						Height = 21.75,
						XOffset = 0,
						YOffset = 0
					};
			}

			/// <summary>
			/// Red 1 PictureMarkerSymbol.
			/// </summary>
			public static PictureMarkerSymbol Red01()
			{
				// Red01 closes this part of the class and uses the same property values apart from
				// its own image string and Url. Like every method here it takes no arguments and
				// has no error path, so it always returns a fully populated symbol; code that
				// needs the red 1 marker can call it directly without a null check.
				return new PictureMarkerSymbol
					{
						Angle = 0,
						ContentType = "image/png",
						ImageData =
							"iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAADtElEQVRIS52U229UVRTGDwICoRC0hVaqlBZRqYjTDvdiS2lxqE3LpUI0ASIIAZGGEIy+aIAQn+GBB9TYB/8AYyC+a6QGGjGKokIDiqYXKiC9QAsFl99vd59xZnJalJV8s89e61vfXnuddSYYzjrrikuEA12r554UuoRu7buu1D97suOlp/e3rZod89T72x+JWbM7a5/57Oq652/f3F5ld/attbvvbkzi9t411re1wohL+FP4PjXaLlcXrpRgW9+2Sht8e73deatBouucUCpCf++Wcmtb9WTbxeUzqr1Euv1WNXONBHv730i4xIHGWut/s8Zu7XwxEv27Ejawu9a4jartuVRZUO+lhuxS5Yy5CnTf3L7Cbu2o/t/ofa3cfl1RcAMdLxkErRVPnLj2csz1qmdT2QPhz7Xz7Jdl+ced4PkX8uM6ZbB74xK78epC++uVBWngIGv9wTCeM+Pg+oa4y1Vxgz8tmx4PpH5EI+IC19eX2rWGWBL01jouO0GsZ3NZWjwEVZLbXvOUnSubfiTQTzMbAppFt4awM1+qyrNmn3/iRLlNajyEXrDL1Ygh2hz8uPSxdirtrJvjoOFOgqv1vV5p1vS+E2WfGg+BKKC4s0vy2oPvF+d1cwLCTtwTUmEfH3KitCgqjhj4fWWRoRd8tyi3iw3CYTAT9tHBIVHft0xoHJ2gPh6T3pVA5bZo8F1gOOH/Kqop4votVNqkz8ydQiAK9sF+J8pLiYqTCzRSVNpETxN6Y5HkEHbsvRFFQ6CDnj7RgtHfLso9rXXYav8VfS4yTp4+UfM6o91XpZKrNVr3RmrBSPC9vIeOEwxNp7wjYUcIezQS4IUgj3wvlW7qR6NOHKAVTMT9AA++BHd7iUgb9XVpzvJvFkxrvVD+eFo1mdAfkcGDT95QerrhpMFjhfEfFmXNaZk/tZlEqskEfuLw4Ps88pPiPOCcKGQL+UJh6aSxsebSnJ+ZvVRB9viJw/N88shHxwlzAg6CnBwXlgrljXkTduqKgwjxgbCyx0/c8+CTRz46bqTGCJOFWcJ8oUJgNBJCzYniKV/pP9eJsrLH7+Pw4JNHPjropVVaLECgAshVu3LH7zmzcNrfXJ2VPX4fhwefvLRKw55mCTkCwSKBK5UIi7+IZZ/j5bCy937i8OCTR36ypxgPnIBzggDhESFXmHm8eMphzaOxsvd+4vDgk0d+UjDVcD4kQKA344SJRwuzSjTgxsre+4nDgx8pFmUQ3SH1j457+FR8qrGyT4lFWBD8AzC7xjU/ix2nAAAAAElFTkSuQmCC",
						Url = "http://static.arcgis.com/images/Symbols/Numbers/red01.png",
						Width = 15.75,
						Height = 21.75,
						XOffset = 0,
						YOffset = 0
					};
			}
			#endregion Red
		}
	}
}
