/*
 * Builds picture marker symbols from fixed values. Eight static factory methods, Red10 through
 * Red17, each construct and return a new PictureMarkerSymbol filled entirely from literals. They
 * share no fields, take no parameters and call nothing else, so they can be called in any order
 * and any number of times. Every symbol they produce has the same angle, content type, width of
 * 15.75, height of 21.75 and zero offsets; the methods differ only in the ImageData string and the
 * Url they assign.
 */
namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Each call constructs a new PictureMarkerSymbol rather than returning a cached one. A
            /// caller that changes a property such as Angle on the result therefore does not affect
            /// what the next call to Red10 returns.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red10()
            {
                // The object initializer sets every value in one expression, and with no
                // parameters the result is fixed. Width 15.75 against Height 21.75 gives a box 6
                // units taller than it is wide, a ratio of about 0.72 (15.75 / 21.75). The same
                // pair appears in all eight methods as separate literals, so a uniform resize has
                // to edit each initializer.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEGUlEQVRIS52Ua2xUZRCGDyICoRqUQitVSougVNRtl0uh2FJaXGpD5SIqF42IREAaIRr5gQaNMf4y8MNEAW2MMf7TNEVjYoxyq8EGCKIo2FBA3VIql16AFhYY55l+57inWVN1krffzsw77zdnzpx6/2Qtc/LyFa+1PjJhj6JV0a5+6+mqe/ecevjujfHZYyOO2rf9HhsztqXyntoz8x+4fHFFmVx5cZ5cfWVpgMvr5sqFZ0qEvAp/Bt+VpraT5TmzVDB+4dlSSby8UK68tEBF55tQMvx457Jiic++K35sxqhyJxG2E2Wj56pgZ9eqmBV2V1dK1/MVcmnlQynRtTom3WsqhafRbjuaSrOrnFSPNZWOmqCJ9osrZsql58r/MzqfLpbjM7Pb0HGSntdYcuf2s49GbFYdTxb9L/w57345Mj2rzgSPPpgV1VsS7UunStuiyXL+iUkmLo0/CsZvYj6uv7VK5NRJy8Fhvucei1qtNpf4efrIqKfqm3VFLHFuYYHNMyhS63iqSM4uiBiubljcE3x3g81VvvzYXBqitrlinBwuGrnZ0z/1OLSvuyiyf6d2cEjki4+CAnJAdtVZzo9xmn3whtXqiiFa7/007fZmOm2ZM95gj7+8VKTmTePj68IbpPmEyOcfBr7Fjh4U2VErujnW6aGpmc3eD4WZ7dyAsIlrEnA7xliCGPbJpsC32L5vRY4cMMHfZuUKet7BKRmtOAiT8CHbXjcNf1YWw1Q0xGv42kTR0I9HVO+0p+026OKzwCHhlKLx4yJ1NYFvMRWUbz41Ud0iHr+BTmv0M7NbSPiQLRtNlBcSxGrfF/mjKfDt5WFvr7V6XSk6rWGmMX1jAdGHvPeq8ZNF+XTNNGeCXNJxXtqWFFoeHfT0E83uf2BKxvd6hrr9W/S+IAYS6x+3bs32fmUXUaefqDid/vZVacvlulrXeo/g38LN8ho6Juib3rJehY2AeF+A54M66p1U2HQe1XpjN6NgI/oCPPgquMZJpLR+3xWkz9g3aUTjr8V3hLrpDf1HJPDgU9dTHjaCDHiAYtDW3LTxDROH11NIN71BnDw8+K6O+kCcHwSHKIYpshQ5BTcPiNQXpP/C7iUL4hMnD8/xqaMeHRPmBgIkuTmqmKYors4cvFIfMYEQHwgnPnHyjgefOurRsZW6UXGLYoxioqJEwWrEFBXb84bu1v+5JsqJT9zl4cGnjnp00At1mqeAQAeQy1ZnDHph/+QR13l0TnziLg8PPnWhTv2ZpinSFSRzFTxSvqJwR2TYYV4OJ76Lk4cHnzrqg5li/OAGgoMVEG5VZChG1+UN3aT7KJz4Lk4eHnzqqA8Ek43gDQoIzGagYsg7OWn5uuDCie/i5OHBTymWyiDaJVW3Dbxpb3S4cOIn5VKY5/0FVif4z/T7+dsAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red10.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Red11 uses the same construction as Red10, with identical angle, content type, size
            /// and offsets. The ImageData string and the Url are independent literals, so editing
            /// one does not update the other.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red11()
            {
                // The numeric settings here are copies of the literals in Red10, not references to
                // a shared constant. Changing them in this method leaves the other seven
                // untouched.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD4klEQVRIS52Ua2xUVRSFryICoRqUQitVSouoVNRph3expbQ41IbKQwwmaHwREWmMkWiMGjTGX/6gJr6N/aGJMTEaA/G/Rmq0EaMovhpRNC2lCtIHtDDidn27544zdRRkJ6vnnr3XWmffM/s2+rfoWVlRKTzee8OcXUKv0Kd978HmK3cduP7ybV0rZiUC9dTxS2rmrJ6mK979bc01x49UrlcTD6y2Px7dkMHx+1fZ4B21Rl3G78AP0vyxv6FsuQy7Bu+qs/SD6+zE1rUyXeNG2YjzA7fXWNeKS7t+WDq9IVjkxk/1M1bJcGDonpQLh1uabOjeRju26bq8GNqcsuEtTcbbqNv+fXWlzcFqJPbVTZ+jQt/Rjcvs2N0N/xsDt9XYj8tKj+ATLKOos/aSnYduTPhd9d9SfUb4dfXV9u2Skh1u+N21JUmdku7bsMiO3Dzffl8/z82t80sjeCaXDWvd6jV7+wXfH74p6Vo1l/56ybRkJPdWjYgXDq+r8vu0A/tHRIr+W6vt0NpEBvbWc6Gi0DM5ukTb3XiZ7a2e1hrpTzsbCppFs90fqMs9Zu+95jregBpIP7zec/b8IyOrTMnrB3atRgzT9uirxRd102nPytkOXmfwzjqztqdcx14DnwFTwerx5jP+jCmguT2LirujLxYW93ECxm4eCPbqk67jWuJcNjze2O7PmIGfl5cbftHnC4p62WAcF4G98oTr4rsaDQ+Z8qxxdEN9PCa/g5Ha7dDgeyHb+ExMNUW8fgedtukz81MoxLCXtrmOHyI7n6kTrz/tz2iBRopO27jTlH6xf4pefMx1p2MaAx/89ImWjvlsQdEnWnO6/dv0qhxhpk5kdapP1ILPGP+q1HKDRuvk6Cs4XYS7PImPG8ahUx6SsRPiO/ovwIuBDn2wyg3dR4tOHOYqmIhTAR58GW4JFnnjrI+qCpd+Om9q5/c1F+d0Mxr6R2Tw4KMbkecGSS54rDD+5fKC2R1zp7QjpJvRIE8dHvygQ58x54HkRGGyUCKUVZ03NtFeVfgNs5dtyJ48dXiBjw49Pm7MCSQocnJSWCzUtBRP2KRXTGPEB8LKnjz1wIOPDj0+PlLnCOcLM4W5Qq3AaKSExp0Vkz7U/1w3ZWVPPtThwUeHHh/8cjqtECDQAeT6zUXj79s9f+qfvDore/KhDg8+upxO4zstEAoFiuUCr1QpLHw/MXkvPw4r+5CnDg8+OvSZOyV44ASSEwQIFwhFwowdFZO2ax6NlX3IU4cHHx36jGF2kDxbgMDdjBMmPltWUKkBN1b2IU8dHvy8ZvkCoh/SfOG4cz9OTjFW9lm1PBFFfwGVzOTP9d/QXAAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red11.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Red12 follows the Red10 pattern. The returned object is constructed on every call,
            /// but its ImageData and Url are string literals, which the runtime interns. Repeated
            /// calls therefore share one copy of each string, and only the symbol object itself is
            /// new.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red12()
            {
                // Angle is 0 here, as in every method in this class, and XOffset and YOffset are
                // both 0. A caller that needs different values sets those properties on the
                // returned instance after the call.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD+UlEQVRIS52UWWxVVRSGDzOEalAKrVQpLSBQUG57mYstpcVLbSiTGEnQKEOASh0i0RcNDjGGqKEPPsjUOCQ+GlLCi08aqcFGCPNgI4KmpZTxtoUWKizXt+4+l3PqFdSV/N13r/X//15nn3Xq/VO0LMjLV7zTunDSXkWrIq771vOVE/eee2rcpqb5YyOOeu/4IzZ6bEvF+F0Xl0y+cW1Nqdx8fbH8+daKJG68tkg6VhYLdTX+Br6Tpo6zZTnz1LCpY3WJdL+xTG5uXKqmS8woCD/f/mKRNM0f0/TrnJFlziIcZ0pHLVLD9s71MRN2VVdI50vlcn3dkynRWRWTrg0VwtNot22nS7IrnVUiTpeMnKSF+LU1c+X62rL/jPYXiuS3udlX8XGWntdY/MjuS09H7K7aniv8X7iw+HE5OTurzgxPPZEV1VO64ytmytXl0+TKs1PNXBqPCMFvcj7kq4+SNemI2/7yM1HTanPdx2ePiHrqXqMjYoXLywrsPuXc2YRIo+35Qrm0NGKQT15NJL/YbHlW4vZ7q0zbXP6oHCscUePpn3o2tK+zKLL/e+3ksMieL03AE1AD8vHLIp9/GM4RX28xrY4YpvXe0VkPNdNpy4IJBnv8VSUitR8Yn70OfEowdhabq0Qnxzo9PDOz2Ts0IzPOCRibuRaB7Hzf+FyLnwuCvJw6KNJ8Jvnov8/LFfy8g9MzWtlgTMGHbH83YeoEPSEnD1idd6DjaIb68Yj6nfe03QYdfCsEje9mKnW1VpOajbb3TXWKePwGOq3Vz8xOoeBDtm4yHS8jlN+1w/JMgp9DC3Sk6LSWO43pGwsJgXz2tmmDpjajRMAwCHzw0080u8+B6Rk/6Rrq9o7pY3dy+7613N9CD9NPVJxPH/uqtOUyHa1bPa/g38Ld5S18zNAPPeVNNTaCf0d3Azwf6NA7q3DofVTriV1cBRNxL8CDr4YbnEXK6PVjQfqcn6cOb/yl6OFQNz2h/4gEHnx0CXk4SHLB/RQDt+WmTWiYMqweId30BHnq8OA7HfqkOT9IDlYMVWQpcgru6xepL0g/wewFDdmTpw7P8dGhx8eMOYEERU6OKmYpiqozB63TR+zGiA+ElT156o4HHx16fGyk+iruV4xWTFEUKxiNmKJ8d96QH/R/rpmysifv6vDgo0OPD36hTvMUEOgAcmlVxsBX9k8bfptHZ2VP3tXhwUcX6tS/0zRFuoJiroJHylfM+C4y9Bgvh5W9y1OHBx8d+uSdEvzgBJKDFBAeUGQoRtXlDdmi8yis7F2eOjz46NAnDYNBsrcCAnczQDH405y0fB1wYWXv8tThwU9pliog2iGVDw7ovy86TFjZB2opwvP+AgLD8r215q4mAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red12.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Red13, like its neighbours, takes no input, so there is no argument to validate.
            /// Apart from being a separately constructed object, the value it returns never varies
            /// between calls.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red13()
            {
                // The Url's file name, red13.png, carries the same number as the method name, and
                // each method keeps that pairing. This lets each method's Url be checked against
                // its name when literals are edited.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEBUlEQVRIS52UW2xVVRCGNyICoRqEQitVSstNKuppD5dCoaW0cCgN5SaKEYkKRASqMRKIiYqG+GA0kQcfRKGJ+k4IxDcTIFACDRAuomAjiqalVLmcFmjhWIb55qx93Ls5UmGSv2vPzD//mrXOrHr/ZS3zCgoVH7bOH39A0aqIq996seapAxfmjt3UNGd0xFF7tj9jI0e3VD+58+9Fz968vqpCbr2zUP55b1kKN99eINdeKxPyKrwDvitNb+cr82apYNO1leWS2LBEbq1frKKLTCgIP97+aqk0zRnV9OuM4ZVOImy/V4xYoILtHW/ErLCztlo61lbJjdWz06JjTUw611ULp9Fu286V59Y4qaSdKx8+XhPx66tmyo3XK+8Z7a+Uym8zc6+i4yQ9r7Hsid2XnovYXbW9XHJf+GvhM3JmWs4uEzw7PSequyTiy6bI1RcnyZWlE01cGk8JxjcxH/LdpxqMW04unLf7vfx81Gq1ucRP04ZFPVXfoiNiictLiuw+IfvWtrxELi2OGOSbT5JBXblXObrPXLqktrlqjJwuGbbF0z/1OCR0FpPExpMi339rBZyAHOBbPnszFUu8u9Q4XR8st1odMUTrvR+nPtZMpy3zxhns+CvKReo+tgJ8Hfi0YOwwZlknxzo9OSW72TtRnB1nB4RNXJNAtm+2Aq7FjwXBLy5H9oicPZ46+h+z8gU97/jkrFYchEn4kK8/Soq6glCu4QfLYbwyHUcT1McjqnfR03YbdPAtERS+mygg7nO4Y0R1ijh+A53W6TOzXUj4kK2brIAfJBiPv1Qc8s10zKjXkaLTOu40pr9YiGjkL983flBUDiePzRMOchIbXzAfHfT0ieb2PjY567CuoW7/FX06FeNbdm7T4b1iOTlzTG5vXmF1+kTF6fS2V6UtV+podXW/gv8Ld5dd6Jigb7rLRhU2AuI9AZ4P6qh3UmHT+6jVHTu5CiaiJ8CDr4LrnERa63WwKHPGkYlDG38pfTzUTXfoPyKBB5+6ZHnYCHLBfRT9vsrPGNcwYUg9hXTTHcTJw4Pv6qhPifNBcIBisCJHkVf0cJ9IfVHmz8xeUBCfOHl4jk8d9eiYMDsQIMnOUcVURWltdv/VesQEQjwQVnzi5B0PPnXUo2Mj9aDiEcVIxQRFmYLRiCmqdhcM3K//c02UFZ+4y8ODTx316KAX6rRAAYEOIFesyer31tFJQ29zdFZ84i4PDz51oU79O81QZCpI5is4UqGieG9k8Gl+HFZ8FycPDz511KfuFOODHQj2V0B4VJGlGLGrYODnOo/Ciu/i5OHBp476lGDQCD6ggMDd9FUM+CIvo1AHXFjxXZw8PPhpxdIZRNukZlDfhw5FhwgrfiCXxjzvDuCH8P/paIpaAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red13.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Red14 differs from Red13 only in the ImageData and Url literals. Width, Height,
            /// Angle and both offsets are identical across all eight methods. A comparison of two
            /// results by those properties alone cannot tell them apart.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red14()
            {
                // With both ImageData and Url assigned, the symbol carries an inline image string
                // as well as a Url. Because they are separate literals, replacing one leaves the
                // other holding whatever it held before.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD9ElEQVRIS52UW2xUZRSFjyICoRouhVaqlBZRqajTDvdiS2lxqA2VixhN0OCFiEhjjEZfNNUYn3wAE4232AdNjAmBEAjPYKREGyCKomgjiqalVEGmLbRQ63Z9u+cMM5MhVXey+s+/91rr3+c/+zS4UnStLCsXXum+b84BoVtIat99uvH2A6fuvbW5Y8WsWEgdOX5LzJzV1XDbrj/W3HXx/MZau/TcavvrpfUpXHx2lfU9Vm3UZbwTfijNHSfrSpbLsKPviRobfGGdXXp+rUzXuFE6onzvo1XWseLmjp+WTq8LLTLjl9oZq2TY2/9UwoUDTQ3W/3S9Xdh0T070b07YwJYG42nUbc+JmuLG0Go4TtRMn6NC8vzGZXbhybr/jN4NVfbzsuJz+ISWQdBefdOeM/fH/K56Hq78X/h99Z12fEnRbjf84e6iuE4ZTK5fZOcemm9/PjjPza39GyP4TS4b9vEbXrcd79jZB+KuVXOD3y2ZFg/kvk0j4oWz6yr8Pu3UyWGBoueRSjuzNpYB7tT6ksOE7W97l2g762+xY5XTtgX608qGgmbR7PBn6vKo2d6PXMMTUEuH1+ARMtULdq1GDNPW4NvFN3TSadfK2Q4ere/xGrOW113DXgOfAlNBDDVv8NU+fdNNAc0dXVTYGXy9sDDJCRi7eUiwD19zDdcS5Tx/aJ/Z/l2e9/hkq5uBX5eXGn7BVwsKutlgHBWBffCqa6K7An7fCu7UOYRMNY5uqI/H5Hc6ULttGnwvpBvnMrXjR8z27by8J9JMNUU8fhudtugz81MoRLD3ml3Di0nlrhQ6DL1Gik5buNOE3liGoRu8+7Lz002z4aF5jfb44KdPtHjUkQUFX2rN6Pay6R2pXDY8ZIpOn6iFPqP8q1LLdRqtoewr+LcI73IIHzeMQqe8KGMnYD4S4EVAhz60ygzdR5NOHOAqmIiRAA++DLeEFjnjqoMV+UsPzZva/mPVjRndZEP/iAwefHTD8swgyQWPFsa+X5o3u23ulFaEdJMN8tThwQ916FPm/CA5XpgsFAklFdeNjrVW5H/P7KUbsidPHV7IR4ceHzfmBBIUOTkuLBaqmgrHbdIjDmLEB8LKnjz1kAcfHXp8fKSuEa4XZgpzhWqB0UgI9XvKJnyu/7luysqefFiHBx8denzwy+i0TIBAB5BrNxeMfebw/Kl/8+is7MmHdXjw0WV0Gt1pnpAvUCwVeKRyYeH+2ORjvBxW9mGeOjz46NCn7pTgByeQHCdAmCgUCDN2l03Yqnk0VvZhnjo8+OjQpwzTg+TVAgTuZoww/q2SvHINuLGyD/PU4cHPaZYrIPohjZPGXPtFfIqxsk+r5Ygg+AcNovXvRzVFVwAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red14.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Red15 is a static method on a nested static class. It is reached as
            /// StandardMarkerSymbols.Numbers.Red15() and needs no instance to be created first.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red15()
            {
                // ContentType is a literal separate from ImageData. Nothing in this initializer
                // checks that the string's contents match the declared type, so a replacement
                // image in another format would need its ContentType edited by hand.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAECElEQVRIS52U229VVRDGNyICoRqUQisVSosolNtpD5dCa0tp8VArlYsQ7iDYcK3EaDRGtF6f5cEHudgH/wBDIL75oJEaaYQoCiINyCUtpdx6AdpyaIf5Tdc+nH1ySNVJvrP2mvnmW7Nnzzrew6x5UU6u4qOWV6YcUbQo2nTfcqVy8pHLLz1f07hwQshR+7dLkfETmismHry2dHr37apSufvWErm3e20M3W8ullubioW4Cn8L36UmtwtlWQtUsPHW6yUSfWe53H17mYouNaF4+P6O14qkceGzjWfnjS1zEkE7XzpusQp2dG6LWGJXdYV07iiXO1tfTIrO7RHp2lkhvI1W236uJLPSSfXZuZKxUzTQdrtqvtzZUvaf0bGxSP6Zn9mKjpP0vIbiMYevvxqyXrWvK/hfuLpkmpwuzDhkgn+/kBHWU6Jta+dI66pZcnPlTBOXhj8E4xkf6PlwvfkSjd6Sq8VFTxWODnuqvkdHRG6sCMuN5XnWT7l8wdFF2tcXyPVlIcO991ebr/ezqpgPUCW5TeXPycmC0Xs8/aljQ0BnUeTYj1rlCZHvvjEB3oAYiL630ny9n2yO+YB+YMvVEUO0zvtz7tNNVNq8aJLBXn9ziUjt5ybAXgfewJhhPTUbYz6AKKC4E3PSm7zf89PbOAFhE3cE+fpTE6Atvo+LELCm8zZaiIGLC7IFPe+32WktbBD2g0D2f2x5fq9Ax4ZCu1X4eJbTx7XpN5lTE9TLI6p3xdNy63XwLRAvnEw0Ef6H695VaaI6Rbx+PZXW6jWzUwj4kL01lsCHiPdzQfznrjdeNg63j3wdKSqtpacR/WKBRCBffWAJ8aJy9Hvz8d/Quia/7/UVPgcd9PSKZg48PjvtqK6Bah+ITo35eJaDB8xPL3lm6MnTKypOZ6DdKi25TEerJ7EF/xaulz3omKBvesq7KmwExPsDPB/kke+kgqb9qNYTu2gFE9Ef4MFXwZ1OIqkN+Dkvdd6vM0c1nCl6JlBNIvSPSODBJ68vPWg4afAgxZB92SmT6meMrCORahKBnzg8+C6P/Jg4DziHKUYoMhRZeY8PCtXlpf7F7MULssdPHJ7jk0c+OibMCTgIcnJYMVdRVJ0+dKu+YhQhLggre/zEHQ8+eeSjYyP1qOIJxXjFDEWxgtGIKMoP5wz/Sf9zTZSVPX4XhwefPPLRQS9QaY4CAhVALt2eNmTXsVmjenl1Vvb4XRwefPIClfo9TVGkKghmK3ilXEX+D6ERJ/k4rOydnzg8+OSRH+spxgMn4ByqgPCkIk0x7lDO8C90HoWVvfMThwefPPJjgvGG8xEFBHozWDHsy6yUXB1wYWXv/MThwU8qlswg2iGVTw1+7JfwSGFlHxdLYp53H63X8chotHa5AAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red15.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Red16 returns a separately constructed symbol on each call. Two calls yield two
            /// objects whose property values are all equal.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red16()
            {
                // Width and Height are fractional values, 15.75 and 21.75, and are assigned
                // exactly as written. Nothing here rounds them to whole units.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEBElEQVRIS52UXVBVVRTHT5mpIzaaKCglgllKaheu3xiIXLsSI/mRTc2YkxrlF1OaUy821qgPTePIgw9lxaS+NwzWWw9W0iSTTlqWxURZgUh+XVBAUVbrt9zndA/ehmrN/Nl3rfVf/732Pmvj/ZO1Ls7LV7zR9sSUI4o2RUL9tnMVDx85+/hD25sXTYw4av/2e3zCxNbySbXnlz1y7WplqVx/Zanc2LYywLXNS+TKmmIhr8IfwXelqe1MLGehCjZfeb5Eel5dIde3LlfRZSaUDD/esbpImhc90Pzz/HExJxG2X0vHL1HBjq71cSvsriqXro1l0rnusZTo2hCX7k3lwmm02/amkuwKJ3XLmkrGTdFE4mrlAul8Mfaf0fFckfyyIPsyOk7S8xqL7z904cmI3VX7s4X/C38unSan52XVmeCPj2ZFdZeexMo5cvmZmXLp6RkmLo3fCsZvYsmw/NkzBq7p4lNRq9Xmer6fNzbqqXq1joglLq4osPu0AmftqwrlwvJICLL/Lcv17qw0ny6pbSl7UE4Vjq329E89DgmdRZFjn2mXJ0U+OWCFnICcj84XYtp+QuTzuiCnH9hqdcQQrfe+mzumhU5bF0822PHWlojU7DJRfB34APLxhxbn2H4MUUBzJ+dktngnZmcm2AFhE3cE+WCHFXMtfoyHcJspDzHw28JcQc/7ZlZGGw7CfhLIe29ajX9XFjtcq5d8yV6W+dVbjSN7tpigPh5RvXOettugg88Ah4RTimJ1NYFvsdPHDYjqFHH8Bjqt0Wdmu5DwIe9uNw0+RBDTLqX2/TAP0aOfWr2OFJ3WcKdx/WIhopHfef120YNvW4yPZP7ul83v3bHWfHTQ0yeaPeD4rIyjuoa6/Vt0ahAL4n80Wc66VGHGSZ+oOJ0B9qq05ZiO1s2+V/Bv4e7yJjom6Jvu8poKGwHx/gDPB3XUO6mw6X1U6Y7dXAUT0R/gwVfBTU4ipd3xZUH6/K9njG78qei+UDd9of+IBB586m6Vh40gFzxQMXhfbtrkhumj6imkm74gTh4efFdHfSDOD4JDFSMVWYqcgmEDI/UF6T8we8mC+MTJw3N86qhHx4TZgQBJdo4q5iqKqjKHrNMj9iDEA2HFJ07e8eBTRz06NlJ3Ke5RTFBMVxQrGI24ouxQ3vAv9H+uibLiE3d5ePCpox4d9EKd5ikg0AHk0g0Zg186NnN0L0dnxSfu8vDgUxfq1L/TNEW6gmSugiPlK2Yfjow8xcdhxXdx8vDgU0d9cKcYP9iB4BAFhBGKDMX4urzhe3QehRXfxcnDg08d9YFgshG8UwGBuxmkGLo3Jy1fB1xY8V2cPDz4KcVSGUTbpOLeQXd/FR0lrPhJuRTmeX8B/Nz2A0mSalgAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red16.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Red17 is the last of the eight factories and covers the highest number in the Red10
            /// to Red17 run. No method takes the number as a parameter, so supporting another
            /// number means adding another method of the same shape.
            /// </summary>
            public static ResourceObjects.Symbols.PictureMarkerSymbol Red17()
            {
                // As in the other seven methods, only ImageData and Url are specific to this one.
                // Every other property repeats the same literal values used throughout the class.
                return new ResourceObjects.Symbols.PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD9klEQVRIS52UW2xUVRSGjyICoRiUQitFSouoVNRph0uh2FJaHGpD5SJGIxpvxII0xkj0RQLGGB58sA8+eO2D+mgMKTG+aLxRow0YRfHWyEUzpVS5TAu0UOny/3b3Gc+MA6gr+Wefvda//r32OutMcD7rWVFWLmzrvWPOLqFXSGnfe6Tpxl2Hb79+a3L5rJinXtx+S8yc1dN4w44/Vt9y5tT6Ojv75Cr785l1aZx5YqWdfKjGiEv4Xfg+Nbcdqi9ZJsHkyUdqbeiptXZ28xqJrnZCUYT+/gerLbn82uQvS6bXe4lMO1g3Y6UE+wc2JFziYEujDTzWYKebb8uJgY0JG9zUaNxG1fbtry1u8lIjtr92+hwFUqfWL7XTj9b/Z/Q/UG0HlhafQMdLBkFXzTU7j94Zc73qu6/qf+H3VTfbj4uL2p3gT7cWxXXKUGrdQjtxz3w7fvc8J25d3xrGMz5wPhvevsHlqrih7xdPjQdSb9WI2LG74nZsbYXrpx0+5OlmffdX2dE1sZyw99/WqSnXV3K7G66zfVVTWwP9dLChfM2i2Z5PVOVes/fedKLcgFg28Dv7tN30gl2uRgzRjuC7RVd3U2nPitkO7voP15q1Pe9y2Gvg/4EwzpQgCihu78LC7uCbysIUJyDsxD3B3njOJdGW0BeFdR802/2RiyMGfl1WaugFXy8o6GWDcBgE9tqzI6K+V1EMb292MWvd7PYaRyeoj8ekdyRQuZ0afBeICl9I1Do/MEseSMdCUU0R1++k0jZ9Zu4UAiHsla1OlJcS9afurXR+e+uFtI9coJGi0jZ6mtAby0gE9vIWl5stajted37+H6J+gA56+kSLR321oOBLrRnV/i16U9rHs/UdN/vwnbQPkKdP1LzOKPdVqeR6jda57Bb8W/henkPHCYamU56WsCOEPboQ4IUgj3wvlWnqR4tOHKQVTMTFAA++BDd5iZx2yecV+Ut2z5vS9XP1tIxqsqE/IoMHn7yR9EzDSYNHC2NfLc2b3Tl3cgeJVJMN/MThwfd55KfFecA5XpgkFAklFRNGxzoq8n9g9qKC7PETh+f55JGPjhPmBBwEOTkuLBKqWwrHNeuKQwjxgbCyx0/c8+CTRz46bqQuE64QZgpzhRqB0UgIDTvLJn6m/1wnysoev4/Dg08e+eigl1FpmQCBCiDXbSwY+/ie+VOGuTore/w+Dg8+eRmVhj3NE/IFgqUCVyoXKj+OTdrHy2Fl7/3E4cEnj/x0TzEeOAHnOAHClUKBMKO9bOKLmkdjZe/9xOHBJ4/8tGDUcF4qQKA3Y4TxL5XklWvAjZW99xOHBz+nWC6D6A5pumrM5V/EJxsr+0gshwXBXwEV6LQH4NH4AAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red17.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
        }
    }
}
