/*
 * Eight parameterless factories each build a fresh PictureMarkerSymbol from an embedded PNG image
 * string and a matching web Url, for the markers named Red02 through Red09. The methods share no
 * state and need no call order. Each call allocates a new object through an object initializer, so
 * a caller may change the returned symbol without affecting later calls. Angle, ContentType,
 * Width, Height and both offsets hold the same literal values in every method. Only ImageData and
 * Url differ from one factory to the next, so two results can be told apart only by those two
 * properties.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Builds the marker named Red02 on every call instead of handing out one cached shared
            /// instance, so setting Angle or the offsets on the result cannot leak into other
            /// callers.
            /// </summary>
            public static PictureMarkerSymbol Red02()
            {
                // The symbol carries its picture both inline in ImageData and by reference in Url.
                // A consumer can therefore draw it from the embedded string without fetching
                // anything, or use the Url where a reference is enough.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAADy0lEQVRIS52U70+WZRTH7zJTJzVLFJISwawkqwcef6ASiDz6SEwSzVbLVlaWkay1mr1pq/nG9UrnetUL11/QnM7XugmtmJr9sDSWZQ1ETOUBBBT19P1cXvez58YbWZ3ty/Vc53zP9zrXuc9FMJZ1ry0rFz7reX5Bq9AjZLTvOd/4ZOu55x7/tHPNvISnjm9/p+fO6254Yt8/65+5emVLnV37sMmuf7Ipi6sfrLOBN2qMuIS/hu9T4+1sqmSVBDsH3qq1ke0b7dpHGyS63gnlIvT3b662zjWPdv6+YnbKS0Ttz7o56yTYP/Ru2iUOtzTY0Hv1Nrh1dSyGmtM2vK3BuI2q7TtTW9zopW7ZmdrZCxTIXNmy0gbfSf1n9L9ebX+sLO5Fx0sGQUfNIwcuvpBwvep7dfn/woWmp+1UVdF+J3j62aKkThnJbFpqvS8vtssvLYqA/lnrQbOBjDn7/ojz5XIuvZh0uSpu5JeqWclA6rs1Ii5waWOFXdyQiMDOnXWgz/TS7Tt+inCoktyu+sfs5PJZuwP9aWNDQLPo1hCDb6fMvtppN3e8mfWxx7hZ6NMHdrkaMUTbgp+XPdRFpd1r5ztouO8IO3rI7PQJd+3QhyiguB+XFnYFP1QWZjgBYSfuCXGwz5tdlbZne8SPGPhrVamhF5xYUtDDBuEwGAdek7PD+7L9C6FxdIJ6PCa984HKbdfgu8BYwu4D9V02O3Xc+l+rui0eimqKuH47le7VM3OnEBgNHkQomHmlMpZDLtBIUeleeprWF4sl90okFOR3HCcX6KCnJ1o84fiSgu+03lYt738su9D0VJZHnp6oeZ0J7lWp5JRG68ZYLRgPvpc30HGCoemUjyXsCGGP7gR4Icgj30tFTf1o0YnDtIKJGA/w4Etwm5eItbu+qchfcXTRzI7fqh+OVDMa+kdk8OCTdys9ajhp8ERh8pelefPbF85oI5FqRgM/cXjwfR75WXF+4JwqTBeKhJKK+yYm2iryf2X2cgXZ4ycOz/PJIx8dJ8wJOAhyclJYJlS3FE7ZqiuOIMQDYWWPn7jnwSePfHTcSN0j3C/MFRYKNQKjkRbqD5RNO6L/uU6UlT1+H4cHnzzy0UEvUmmZAIEKINc1F0x+/9jimTe5Oit7/D4ODz55kUrDnuYJ+QLBUoErlQuVhxPTT/JxWNl7P3F48MkjP9tTjB+cgHOKAOEBoUCYs79s2i7No7Gy937i8OCTR35WMNdw3i1AoDeThKlflOSVa8CNlb33E4cHP1YsziC6QxofnHTvt8kZxso+JxZjQfAvjefUKMZl2ocAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red02.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Returns a new Red03 symbol. Apart from the image string and the Url file name, it
            /// matches Red02 field for field, so it lines up with Red02 when both are drawn.
            /// </summary>
            public static PictureMarkerSymbol Red03()
            {
                // Width 15.75 and Height 21.75 give a box 6 units taller than it is wide, a ratio
                // of about 0.72. Changing one value without the other would stretch the embedded
                // image.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD4ElEQVRIS52UW0xVVxCGd7XeIjVeUFCqCFZb0dgDxwsKglzsEYnUS21tqsZeSJVK2kZTX5pojC886YNJ06Yh8V2NwVdNa5SmEm811VqJWNseRFqVAyjgqUznW2ftnb3pEWIn+VmsmX/+NWv2rOM8y9rW5OQq9rW/Of+col0R0337vap55+6ufnVvdNXskKUObX9EZs1uq3ztxN/rX+97VF0mT3atk3++3Oyh7/O10v1BsRBX4ePwbWpyu1OetVIFo90flUj8i43yZPcGFV1vhPxw/V3vF0l01SvRWytmlFuJoP1WNnOtCnb17IiYxN7aSun5pEIeb38jKXpqItK7s1K4jVbb2VKSWWWlEtZSMmO+BmKPqkvl8cflz42ubUVyuzSzAx0r6TjNxdNP3n8rZHrVuaXgf+GvdQvkRmFGgxH8dXlGWE+JxzYvlY53F8vDTYsCoH9y+ax4duyr/3AevB02uVpc/HrhtLCj6od0REzgwcY8ub8h5KFza4FId0zk7h3T5/4D1QnhI3UBHlWS21oxR64VTDvk6J9GNgR0Fs3qR99nVdK//0NvLxfPiDRfDXD0A5tcHTFEG52fl01tpdK2NXMNdLgHhVz4zsDvQxRQ3NWl6a3OT/npMU5A2IhbQjJIXU3i+rr6/YiB31dmC3rOlSVp7WwQdoMDQT89azrl9c+FjqMR1McjqnfP0XKbdPBNYDBhwNBL9LZIQ33A74rqFHH9Jiqt12dmTiEwEO7HcPfy9V5TsN9HLtCRotJ6ehrRL+YR/OCpGjt91Ih0vJcv8meLyPlTAVEX6KCnTzRz+KUlaed1TVptfM87IjcuJcQ7H4qc+NYMup9Dnj5RsTrDzavSkst1tJ4+qwVDwfbyKTpG0DU9ZY8KG4Lbo8EAzwV55FupoGk/avXEXlrBRAwFePBVcKeVSGov/JCXuuLCoinNN4teDlQzEPpDJPDgk5dIDxpOGjxCMfqb7JS5TQsnN5JINQOBnzg8+DaPfE+cf3COVUxSZCiy8l4aEWrMS/2F2fMLssdPHJ7lk0c+OkaYE3AQ5OSwYpmiqDZ9zHa9YhwhHggre/zELQ8+eeSjY0bqRcU4xSzFQkWxgtGIKCpO5ow/q7+5RpSVPX4bhwefPPLRQS9QaY4CAhVALqtJG/3pxcVT+rk6K3v8Ng4PPnmBSt2epilSFQSzFVwpV5H/fWjSNT4OK3vrJw4PPnnkez3F+IcTcI5RQJigSFPMbMgZf1DnUVjZWz9xePDJI98T9BvOYQoI9GaUYuzhrJRcHXBhZW/9xOHBTyqWzCCaQ6omjhr5Y3iysLL3xZKY4/wL3i7R+h+Iw90AAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red03.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Creates the Red04 marker on demand. Like its neighbours it has no parameters, so
            /// size and rotation can only be changed after the call, on the returned object.
            /// </summary>
            public static PictureMarkerSymbol Red04()
            {
                // ContentType is set to "image/png" to match the format of the ImageData string.
                // If the image string is replaced with another format, this value has to change
                // with it.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAADyElEQVRIS52U629UVRTFLyICoRqUQitVSouoVNBph3expXRwWhoqDzFowKgRRaQxRqMxatD4B4iJJj4in01MDIGvJkKgRhtK1IgvIr7SWqog05a2MMB2/U7P1HtnrkXdyZpz995rr7PPuftO8E/Ws7aqWni59+75h4VeISO/92TrbYd/W3PLrq6muQlPvbz9mp4zt6fl1r1/bLjj3NltjXb+6fV24cUtozj31DobeLjeyEv4Q/i+NN5+TlWslmDXwCMNln12k51/ZqNENzihMHLx/ofqrKvppq4fVs5KeYmo/dQ4e50E+4ceT7vC4bYWG3qi2Qa33xWLoR1pG97ZYpxG3fadaChv9VIjdqJh1nwlMme3rbLBx1L/Gf0P1tmPq8rPoOMlg+B4/Y37T92TcHfVt7X2f+H39bfbtyvK9jnB7+4sS2qXbGbLMjtz32L7c/OiArCZDWQM4zk/f/repKtVc9mvV8xMBlLfrRFxidObauzUxkQB7IM3nSDW90BtQZ4uqe1uvtmO1c7cHeinHYeEZtGtYQw+mhpR6zzoFk6Uz9ELdrUaMUTbg6+WX99Npz1r5zlouCOwA3vNjnxs9v7rTpTj5nMQBTT35bLS7uCLpaUZdkDYiXsCYPAxt773qnvmmsIcgBj4ZXWloRd8vqSkFwfhXDIH6/jIdeqe331lRNTfXRgaRyeoj8ekdzJQux0afJcIC1944X4nwqDj/xtRTRHH76DTPfrM3C4kcrC3dzmROMs+vznCpRZopOh0D3ea1huLkOJgb73kBHnbcXmADnr6RMvHH11S8pnWgm7D+Ft0QUGOOn2i5nXGu69KLac0WhfHEh0L/i4vouMEc6ZdnpOwI+TuaCzAy4E66r1U1HQfbdpxmKtgIi4HePAluNNLxNq4T2qKVx5ZNOP493U3RLrJh/6IDB586kbKo0aQC54gTHqnsmhex8Lp7RTSTT6Ik4cH39dRPyrOA8EpwjShTKiouXpCor2m+BtmLyyIT5w8PM+njnp0nDA7ECDJzklhuVDXVjp5u46YRYgPhBWfOHnPg08d9ei4kbpSuEaYIywU6gVGIy0076+aekj/uU6UFZ+4z8ODTx316KAX6bRKgEAHkBt3lEx6snPxjEscnRWfuM/Dg09dpNPcnRYJxQLJSoEjVQtLDySmHePlsOL7OHl48KmjfvROMR7YgeBkAcK1Qokwe1/V1Nc0j8aK7+Pk4cGnjvpRwbARvEKAwN1MFKa8UVFUrQE3VnwfJw8PfqxYnEF0m7ReN/GqT5PTjRU/lIuxIPgLVj3XO7aqY44AAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red04.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Supplies a fresh Red05 symbol. Because nothing is cached, calling it in a loop
            /// allocates one object per iteration.
            /// </summary>
            public static PictureMarkerSymbol Red05()
            {
                // XOffset and YOffset are both 0, so the picture is drawn at its anchor point with
                // no shift. For example, setting XOffset to 2 on the returned object would move
                // only this marker, leaving the others unchanged.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAADxUlEQVRIS52UW2xUVRSGjyICoRqEQisVSouAFKLTDpdysaW0ONSGykVQIiZeICLSqJHIi4kmPhv6QGLiA48+CTHwilEDNdIAAoqADfXaUqogQ4EWRlj83+4+zTmdqY2u5J991lr/+vc6+6w9wVDWtaqsXPig+5m5h4VuIS2/+2LjnMMXnp71fsfKGQlPHd5+T02f0dXw2Od/rX3i5vUttXbrnTX2z3ubBnDz7dV27ZVqIy/hffB9aW77ta5khQQ7rm2uscy76+3WjnUSXeuEogjjPS9XWcfKRzvOL5ta5yXi9kvttNUS7Ol9PeUK+5oarPeNerux9amc6N2Wsr7tDcbbqNur7TXFjV6q39prps5VIn19y3K78Vrdf0bPS1X28/LiK+h4ySBoq55y4NKzCXdWV19c8r/w55rH7ezSov1O8NyTRUntkklvWmRXNi6wv5+fH4N9d8iybO/HMc7lDUlXq+YyPy6dnAyk3qwRcYnL6yvs0rpEDHbsa7O277PiUdAltZ31M+30ksnNgX5acEhoFt0aRb/oqax4FPrArlYjhmhL8MPihzvptGvVbAcNdwx29Euzcyey4lEgCmju1KLCzuBkZWGaHRB24p4QwolG7dNdWRzEwG8rSg294MTCgm4chMNkFNwi5pJna97RL6w1ytE4OkFdHpPexUDttmrwXWIo4Sjs7HGz1oOxWCiqKeL1W+l0j66Z24XEYKRfqHQfI/TtyEGHKIdaoJGi0z2caUpfLEYKwVV19sVnzreP3nLunQ9fzeICdNDTFS0ecXxhwRGtObvN7HzO7I92J8ar5xKkTlfUvM4Id6vUcp1G6/ZQRzAc/FneRscJhqZddkrYEcIz+jfAC0Ed9V4qbjqPJu3Yx1EwEcMBHnwJbvcSOe2ebyrylx2dP6ntp6pHYt0Mhv6IDB586vrL40aQAx4pjP6kNG9267yJLRTSzWAQJw8Pvq+jfkCcB4JjhQlCkVBS8cDIREtF/hlmLyqIT5w8PM+njnp0nDA7ECDJzklhsVDVVDhmq14xgxAXhBWfOHnPg08d9ei4kbpPeFCYLswTqgVGIyXUHygbd0j/uU6UFZ+4z8ODTx316KAX67RMgEAHkGu3FYx+89iCSXd4dVZ84j4PDz51sU7DM80T8gWSpQKvVC5UfpWYcJqPw4rv4+ThwaeO+oEzxXhgB4JjBAgPCQXCtP1l43ZpHo0V38fJw4NPHfUDglEjeK8AgbMZJYzdXZJXrgE3VnwfJw8Pfk6xXAbRbdI4ftT93yYnGit+JJfDguAuaKTSNPDZbjoAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red05.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Returns the Red06 marker. Its shape matches every other factory here, so code that
            /// switches between numbered markers only sees the picture and Url change.
            /// </summary>
            public static PictureMarkerSymbol Red06()
            {
                // Angle 0 leaves the picture unrotated. A caller wanting a rotated marker sets
                // Angle on the returned instance. Since each call yields a new object, that
                // rotation stays local to it.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD30lEQVRIS52UW2xUVRSGjyICoRqQQitVSouoVKLTDpdCa0tpcaiVykUMKl6RiEi9RKMhmKDPxsiDvmDSFx41hJRnIwZKtAGCBBQkgJe0lirQaQstDLj4v919JjPTo6gr+WfPWutf/157n3VO8HfWvaysXPig5/HZ+4QeISm/52zzA/t+f/S+rZ1LZ8Y89cb2W2LGzO6m+3f9ufKhyxfX19uVt1fY1ffXpnH5reU28FKtkZfwTvi+NNp+aShZIsHOgZfrLPXuarvyziqJrnRCmQjj/S/WWOfSezpPLZrW4CWy7ef66csl2D/4asIVDrU02eBrjXZpwyORGNyYsKFNTcZp1G3f6briZi81bKfrps1WInlx/WK79ErDf0b/CzV2ZnFxLzpeMghO1t69+9wTMXdXfc9W/S/8seJBO15d1OYETzxcFNcuqeTaBdb71Dy7sGZuJGz7VnO246MRufNPxl2tmkv9UD01Hkh9m0bEJc6vrrBzq2Ij0PdcldlA0uzgN+5/bp4uqe1qvNeOVU3dFuinHYeEZtGtubAvPnNNpjaviczrAbtajRii7cHRhXd20Wn3slkOGu4sDKyrc4K2Z9eIXAhEAc0dWVDYFXxfWZhkB4SduCeEsANfD4uGduKwG6dMDmLg1yWlhl5weH5BDw7CYTIE8+isrdX6n692sOOHzPouZPE0jk5QL49J72ygdjs0+C6RK2yff+g0EQtjV7c87WKsYSwU1RRx/A46bdVr5nYhkQn7+E0nkHymMh3jYWFDrz+WjlELNFJ02sqdJvTE0oRM9EqMo9pXX7qn7HyOL+Dn8tFBT69o8ahD8wu+0xrZLR8XRJ35DYhlcqjTK2peZ5R7q9Ryg0brWpTov4G/y2voOMHQtMt7EnaE8I7+CfBCUEe9l8o23UeLdhziKpiIGwEefAlu8hKRdtP+ivxFB+ZOOflTzV1Z3eRCHyKDB5+64fJsI8gFjxbGbi/Nm9UxZ3I7hXSTC+Lk4cH3ddSnxflDcLwwSSgSSipuGx1rr8j/kdnLFMQnTh6e51NHPTpOmB0IkGTnuLBQqGkpHLdBR0whxAvCik+cvOfBp456dNxI3SLcLswQ5gi1AqOREBp3l03Yq2+uE2XFJ+7z8OBTRz066GV1WiZAoAPI9RsLxr5xcN6Uvzg6Kz5xn4cHn7qsTsM7zRPyBZKlAkcqFyr3xCYd4+Gw4vs4eXjwqaM+facYf9iB4DgBwkShQJjeVjbhE82jseL7OHl48KmjPi2YaQRvFiBwN2OE8Z+W5JVrwI0V38fJw4MfKRZlEN0mzXeMufXb+GRjxc/IRVgQXAdcb9c2jv0NkwAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red06.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Builds a new Red07 symbol with the same fixed size, zero rotation and zero offsets
            /// as the rest of the set.
            /// </summary>
            public static PictureMarkerSymbol Red07()
            {
                // ImageData and Url are set independently of each other. Keeping the embedded
                // picture and the referenced file name for the same marker is left to whoever
                // edits these literals.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAADtElEQVRIS52UW2xUVRSGDwICoRqUQgtVSouoVCLTDpdysaW0ONSGchOCEY0SCFBo1Ej0xdur8cE+aGKM4cVHjWng2YREarRR4w1vDYia1lJunRZoSymL/9vsM5lDz7TRlfyzZ6/1r3+vs87aJ8hl3RvLyoW3ejYtPiH0CGnte842PnLi3yceerNzw8KEp45v/6QWLOxueLj1/NYlQ1f21tq1l7fY9dd2ZTD00ma7vLvaiEv4M/g+Nd7+qitZL8HOy3tqbPiV7Xbt8DaJbnVC2Qj9/c9XWeeGBzpPrZ1X5yWidqZ2/mYJ9g8cSLnEweYGGzhYb1f3Px6LgaaUDR5qMJ5G1fadrilu9FK37HTNvMUKpK/sXWdX99X9Z/Q/V2V/rivuRcdLBkFH9f3HLjyZcL3qe2b1/8K5LY/ab2uKjjrB3x8rSuqU4fSuldb71HK7tHNZBPbxOxZrHT9lOBd3JF2uihv+Zc3cZCD1Fo2IC1zcXmEXtiXGBP109sn7GR9VkttV/6CdXD23JdBPGxsCmkW3jgXEsKEXGzM+vWCXqxFDtC34edWcLirt3rjIQcOdE64d/Wmz460RP6KA4n5cWdgV/FBZmOYEhJ24J8TB3m5yVY688WzEjxj4e32poRd8v6Kghw3CYTAXrOuMQ9i/EBpHJ6jLY9I7G6jcdg2+C4wlzIVw1nJ4VCwU1RTx+O1UekTXzJ1CIBes9SOzvkuWfrpyVIxcoJGi0iP0NKU3NoqYjV4JOfv809h4CHTQ0xUtnvjdioKvteas1j543WnyoYmLk6cral5nortVKrlOozUyXgtywfdyBB0nGJpOeVXCjhD2aCzAC0Ee+V4qaupHs04cpBVMxHiAB1+Ch7xErE34siJ/7TfLZnf8UXVfpJrboQ+RwYNP3q30qOGkwZOFqR+W5i1qXzqrjUSquR34icOD7/PIz4jzB+d0YaZQJJRU3DU50VaR/yuzly3IHj9xeJ5PHvnoOGFOwEGQk5PCKqGquXDafj3iMEJcEFb2+Il7HnzyyEfHjdQk4W5hgbBUqBYYjZRQf6xsxhf65jpRVvb4fRwefPLIRwe9SKVlAgQqgFzbVDD1hW+Xz77Bo7Oyx+/j8OCTF6k07GmekC8QLBV4pHKh8nhi5kleDit77ycODz555Gd6ivGHE3BOEyDcIxQI84+WzXhX82is7L2fODz45JGfEcw2nHcIEOjNFGH6eyV55RpwY2Xv/cThwY8VizOI7pDGe6fc+VVylrGyz4rFWBDcBOzZyaxqsi3GAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red07.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Produces the Red08 marker as a newly allocated object. Its properties are set only
            /// through this initializer, with no other setup step needed before use.
            /// </summary>
            public static PictureMarkerSymbol Red08()
            {
                // The Url file name follows the same pattern as the method name, red08 here. This
                // keeps the remote reference aligned with the marker this factory is meant to
                // return.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD6klEQVRIS52UW2xVRRSGtyC3UA1IoZUqpQVUKtHTHi6F1pbS4qE2VC5iNGLijYBIY4xGfTBRY+KLD5KoL2r6QsILxjQlPvhgxNgabYAoiqKNFS+tpQr0tIUWKl3+33T2zt7NUcSV/GfOrPWvf9bMrNnBP1nv+rJy4aW+uxe1CX1CVvO+E423tv1+180vdq9bkPLUi9uvmfkLehtuaflz0+3nzmyrtfNPb7S/Xtga4dxTG2zokWojLuH34fvU3PZzXclaCXYPPVZjo89usfPPbJboJicUR+gffLjKutfd2P3j6rl1XiJpx2vnbZDg4PDjGZc40tRgw0/U29kdd+bE8M6MjexqMHajage6aoobvdS4ddXMXaRA9sy2NXZ2e90lY/ChKvtpTXE/Ol4yCDqrb9h/8p6UO6uBB1f+L/yx8TY7tqqo1Ql+f0dRWquMZrcut/77l9rp+5YkwPlZ2wcW2Yd73eJxzql70y5XxY1+u2pOOpD6brWIC5zaUmEnN6cSsEOfmHV+HV2SDWXN9r2V4FAluT31N9nRlXN2B/ppZ0JAvejGOJxJJJq7RY4kOLpgl6sWQ7Q9+GbFdT1U2rt+oYOaOwE70GLWc9xtk46wQVX6xvMJDqKA4o4sL+wJvqoszLICwk7cE0Jws4hGdvBjd1RxDmLgl7Wlhl7w5bKCPiYIh8E47Nhhh7A/beC0WWtzgqN2dIJ6PCa9E4HK7VDju8BEYSciG3t1e+Szd152vjgvFFUXsf0OKm3WM3OrEIiDx4CNvfJo5LM9r7lquaDQRy5QS1FpM2ea0Y1FhImw37oc+h+oHL8otv/Rezm56KCnJ1o86fCygi805qyWjwsizhBsedc1epxDnp6oeZ1J7lWp5Dq11oVcov8F/iwvoOMEQ9Mqz0nYEcIz+jfAC0Ee+V4qaTqPJq04wlHQERcDPPgS3OUlctpln1Xkrz64ZHbnD1XXJ6qZCH2IDB588sbTk4aTA54sTH27NG9hx+JZ7SRSzUTgJw4Pvs8jPxLnD87pwkyhSCipuGpyqr0i/zt6Ly7IHD9xeJ5PHvnoOGFWwEGQldPCCqGqqXDaDm1xFCEeCCNz/MQ9Dz555KPjWuoK4WphvrBYqBZojYxQv79sxqf65jpRRub4fRwefPLIRwe9RKVlAgQqgFy7s2Dqk4eWzh5j64zM8fs4PPjkJSoNzzRPyBcIlgpsqVyoPJCaeZTLYWTu/cThwSeP/OhMMf6wAs5pAoRrhAJhXmvZjNfVj8bI3PuJw4NPHvmRYNxwXi5A4GymCNPfLMkrV4MbI3PvJw4Pfk6xXAbRLdJ47ZQrP0/PMkbmsVgOC4K/ATdL3ddt4rZ2AAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red08.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Returns the Red09 marker, the last of the eight numbered red factories. It uses the
            /// same Width, Height, Angle and offsets as the others.
            /// </summary>
            public static PictureMarkerSymbol Red09()
            {
                // As in every factory here, only the ImageData string and the Url differ from the
                // other markers. Changing the common Width or Height here alone would make Red09 a
                // different size from the rest of the set.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD5ElEQVRIS52UW2xVVRCGtyC3UA1IoZUqpQVUKtHTHi6F1pbS4qE0VC6igoBoJGKhoNHAgyb44oOJCcTwREwfeSQE4oMJDxhbA40Qb3ih4aY5pVSBnrbQlkMd55uuvXM22aWRSf6us2b++des2bPqDWcdq4qKFZ90vjSvWdGpSOm+81r9s81XVz69L7liTsxRR7a/ErPmdNQ9c/Sftc8P3NpWLXc+WCN3P94UYOD91dL7VqUQV+Ej8F1qtF2pKViugsnet6skvWe93PlwnYquNaFM+P6eNyskuWJ28sLSGTVOImyXq2euVsGevncTltjfWCd9O2rl9vYXI9HXkJD+nXXCbbTa7otV+fVOasguVs2Yp4HUrW3L5PY7Nf8bPVsr5NKy/C50nKTntVU+efz6yzHrVffmsgfC32uek9/L846Z4B8v5MX1lHRq02Lp2rBQbr62IAT6J81fSWBfH7bDMzk3XolbrhaX/rV8etxT9QM6Iha4sb5Erq+LBejeUibSmxI58431kV7L1SsibT+HeFRJbnvtU3KubPoBT/+0sCGgs2irD/l8lxU38F79fX36gS1XRwzRFu+XJY+3U2nHqrkGHe4A0vSpCXBF38eoYYP7tgY+RAHF/bQ4t937sTQ3xQkIm7gjAPlijwkwPoHvswbz8Sh8H2Lgz+WFgp73w6KcTjYI+0EfPW+Um4C0nrCe2b79ssHvIdBxNEF9PKJ61zwtt1UH3wJRwnc/2iiSvDQk7tvh/SGOL6pTxPVbqbRJn5mdQmA42Efqvily+oT9zoyRC3SkqLSJnib0i4VIUUAM0a7XSyPjAB309Inmjz67KOe0rsNWK0e/tFun974aGSdPn6g4ndH2qrTkGh2twZFaMBxcLwfRMUHf9JS9KmwEv0f3Azwf5JHvpMKm/WjUE/tpBRMxEuDBV8GdTiLSHvquJHvp9wumtZ2veCJUzb3Qf0QCDz55Q+lhw0mDxyjGHyrMmts6f2oLiVRzL/AThwff5ZEfiPMD50TFFEWeoqDkkTGxlpLs35i9TEH2+InDc3zyyEfHhDkBB0FOjiuWKCoacyds1yumEeKBsLLHT9zx4JNHPjo2Ug8rHlXMUsxXVCoYjYSi9njRpG/1f66JsrLH7+Lw4JNHPjrohSotUkCgAsjVDTnjd59ZOO1frs7KHr+Lw4NPXqhSv6dZimwFwUIFVypWlJ6MTTnHx2Fl7/zE4cEnj/ygpxg/OAHnBAWEyYocxcxjRZP26zwKK3vnJw4PPnnkB4KZhnOUAgK9GaeYeLAgq1gHXFjZOz9xePAjxaIMoh1S/9i4safiU4WVfUYswjzvPylE2LYW27CSAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red09.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
        }
    }
}
