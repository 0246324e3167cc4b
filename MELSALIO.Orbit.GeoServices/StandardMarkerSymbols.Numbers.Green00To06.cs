/*
 * Supplies ready-made picture marker symbols through seven parameterless static factory methods,
 * Green00 through Green06, nested in StandardMarkerSymbols.Numbers. Each method builds a new
 * PictureMarkerSymbol with an object initializer that sets a PNG content type, an inline base64
 * image payload, a Url, a fixed 15.75 by 21.75 size, and a zero angle and offsets. The methods
 * share no state, so they can be called in any order or repeatedly. Every call yields a separate
 * instance, so a caller that edits one returned symbol leaves later results untouched. Apart from
 * ImageData and Url, all seven initializers assign the same values.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Takes no input and has no branch, so it cannot fail on its arguments and cannot
            /// return null. The result is exactly the object the initializer below assembles.
            /// </summary>
            public static PictureMarkerSymbol Green00()
            {
                // The parameterless constructor runs first, then each listed property is assigned
                // in order. Any property not named here keeps whatever value the constructor
                // leaves. The trailing comma after YOffset is legal in a C# object initializer and
                // has no effect.
                return new PictureMarkerSymbol()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAERklEQVRIS51VW2xUVRS9MrVMO9P3k1bAFnn0PdN50JbSDmV4pYQiQkSCqCQKGkH5ME2ECFp5VIEWsJRWLAoC5VGokAgESVDpB+gH0TSaGD5ppDFK5UdscLvW4dybuXUUdScrZ87aa6+z59x9Z4y/i6z2Gm92e82mMR2hK8AgMARuMHtf7ZXMtuqN6XuqPFr64EjbXTkxc+/03tz36+4WdT8hUz95RmacWwWslhDWYO/TMuXIQmEexqeo16XRI6V16qzMvdU3C48+LlVnV0rlmeekAqYBGAV6lysEe1eAf1bxkw83SNqeqptJ2/1hbWGPlJbgQnR4p/TEEtVNec9T4jm5VEqPL7Gh5PhihbITT4q3Z6nw26DbX5N2BBZoq/uRtMNfnLq7cqioe5EUH1v8nzHp8AJJ3hm4TR9taRiJ7/rOjt0flslHGuSxQ/X/C7mdMyRhm/eMMkxo9vqSdwaHJxysl7wP58r4A7Nt4ENpuXFMzFh3fddfNOO6ZqlaNDfs3urxGe5t3taMtmoZ3zVbxn4Qlkf2z7Th9I9fSN8v36h7rv30Bfnp99uyob/TpslBl6xNf2+auLeUtRruLZ6+DGzYfk5HSK0m/KeXq+4Wfd5ocev7OxQXqcMDljEdtYIRg6mnz3BtLhvAMEtW+3SF7H01Fhouv6YMCjBiJhe+8JLivJgOk8MYKrA519ulA4arqXSIJ2S0TROamwJi1dfNyoBXY3J8GRh151+0OJoRqbsqhH5G/Fslg9woY5008fxXW5UB78vk+CIw+HaZHOZUGeLlEfjdMtDuteSWoEqMNK6/tE4ZTPx4vsXxYTH4ApicaYop4te/xk67Erf71SlMRCL/o3nKYO7FtRbHkfr2zg31xE2OtQRGip12GfFNJXPwxCzBSHQPfKZM8nBAec8yuXX3Z3n1emtULX3oh1c04Ih/s/gq1qjd5nSGpOn7A6pjGq68ullxkRrW4RUV7eNQbxVaDmO07kUz/TfQd3mPPsrQDJzSCGP+MFh39E+gzgTrWK+t7IEZW4MTf+NVcCIeBOqoh+HL2iJqPORcXxCK21j0Q+I7Pls3I5HQXC7UUc+6++X2IMkLfhhwxqzILYh7o7CPhcnsegSUIfLUUa/rWG+Z8wNJF5AG5AJ5o8Y5Pc7Xp3zH2Ys05J4889RpPetYTx9lzBNIMMmTfUAVUOOoS12NrzhMI/wPKUPuyTOvddSzjvX0USMVAyQCEwA/UAtwNOYA82LX5n+JX3RlypV78jpPHfWsYz196GfrtBCggB1QPNMRSnklflPxH3zSXLknr/PUUc86W6fmnbqBdIDJfIBfyQtUjG6c1I+/HeHKveaZp4561rHeulMGP/AEknEABSlAFvBo7Jq8FsyjcOVe88xTRz3rWG8ZRgbJUQAFvJvRgCtmWY4XAy5cudc889RRH9UsWlCoDnGUJcQ6NxQIV+4jclHCMP4EcIMw7XGFwMAAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green0.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0,
                };
            }
            /// <summary>
            /// Same shape as Green00, with only the image payload and Url changed. Because the
            /// other five values stay equal, a caller can switch between these methods without
            /// altering the marker's size, angle or offsets.
            /// </summary>
            public static PictureMarkerSymbol Green01()
            {
                // ContentType states the format of ImageData, so the two must change together.
                // Replacing the base64 text with a non-PNG image while leaving "image/png" would
                // describe the payload wrongly.
                return new PictureMarkerSymbol()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD7klEQVRIS51VSUxUWRT9bSEWVDGPgoo4IXOVRZWACKWiaOw4tabVOJIYNXFYmqhxnnACB0DUxo5GnFqlddF7hQW0bjrptIkrF5puNoq60BD7es7z/bI++eBwk5P3773nnnff+/dXGQNZWnOlN725cs/wlmAH0AP0ItaTfq6qI7WxYnfymXKPpn7Zkk6XjU9tmtqeeWH6+/zrP8nk31fLtD/WAxskiDXQvlImti0Q5iF8h3xdam8JDZNnpjZVPM+7tlDK79dK2b21UgpRP4T87SsUAu2rEF+j4jlX50vSmfLnccdLqrWE1RLqAwvQ4ZuiW0tUN5NuLxPPb0ul6OYSCwpvLlYovvWzeG8vFZ4G3b6OO+Gfp6U+WdyJkoLE02W9+dcXScGNxd+MCVfnSfxJ/yvqaEnDiD3muz/yYrXktM2XcVfmfhcyz0+TmCPee0owps7riz8Z6Bt7ea5k/zpbsi7NsoAvpfPlX0Ljc/88Map1pqpFc33uwx6f4T7ibUhprJCs1lky8pdqGXFxRgi82ydvnylB2vgrP1ryJjLQJWuTz04R96HiBsN9yNOZAoftZ7QE1Wri7r8PpANdHn3apkR5mvC8CbxgGd5SJRgxiHo6DdfB4hcYZklrnqqQfq4yhNGXaiQX47Xx8TElSj88bwJjqMDmXAeKXhiu/UW93CGlcYpQ3CSEY/2jOiXKK7LLU4xIPFUq1DOi9xX20FHCOtkf6/48rER5b3Z5zKkSxMcj0PvPQLvd8fUBlRhI+GtFMUU8fjc7bY09XqJ2YcIOtd0HlSjfsl2etQRGip22GtH7C2vwxmzJJmq7Bhc1QR3q4RP1O6L3FnRhHbDbz6JB2zzr8ImK1nGorwotV2O0Pgx2BYNB3+UH6ihB07DLNgjzhyF0R4OBPBOsY72WshpmbDN2fMer4ER8CeSRD8FNWsLWfnDuyA1G7c5/GnvUZ+mmP2LqJgl55LPuU7nVGOQFDwWcEasyc6N25XWyMJ5d94MSRJ488nUd60PifGDQBSQBmUD2kFFOj3P7xH84e+GC9BlnnjzNZx3rqaOEuQMDTHJnH1AOVDqmJ27AEfsohP8hJUifceY1j3zWsZ46aqQigFhgLFACVAEcjRpgTuSWMQ/xi65EudJnXOfJI591rKcO9Syd5gEksAOSZziCCVuj9xT8zzfNlT7jOk8e+ayzdGreqRtIBpgcA/BIXqB02LYJf+NvR7jS13HmySOfdawP3SmND9yBwSiAhAQgDRgduTm7HvMoXOnrOPPkkc861ocEw43BIQAJvJthgCtieYYXAy5c6es48+SRbytmZySqTRzFMZHOnbnClX5YzsYM4yOgcxpH2zCiRAAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green01.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
            /// <summary>
            /// A new object is built on every call rather than kept in a static field, so no
            /// instance is shared between callers.
            /// </summary>
            public static PictureMarkerSymbol Green02()
            {
                // Width 15.75 and Height 21.75 give a taller-than-wide footprint. The height
                // exceeds the width by 6, and 15.75 / 21.75 is about 0.72. Changing one of them
                // without the other alters that ratio.
                return new PictureMarkerSymbol()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEFklEQVRIS51VW0xUVxS9dRAHZng/BV/gExhgxmFGQIRRUWqsj/pIrbG+fvRD9KMfJtX4qK31CahFhFqsbX0Xg/jhRz80ynzUD9M0adqkX6ZRA6kPrB9aYrdrHc+dzMWLpN3Jyrln77XX2XfffWaMwSyrpdqX3VK9a2RrqBvoBfrg680+UdOd2Vy1M/1YpVdTh7a0oxUTM4/P6Mz9ataLovNLZdqVNTLz2gZgo4SwBjs/kilnFwvjEL5Mvk61t5SmaXMyj1fdKzz3vlReXS8VXeukHKIBCAU6VykEO1fDv1b5J59ZJGnHKu8lHSqr1RJWS2kMLkaFf5dcWq6qmdrxoXh/WCElF5dbUHxxmULppQ/E17FC+Dao9mnS4cBCLfXakg6XeVKPVvQVnV8ingvL/jMmnVkoyQ2BJ9TRkoaReNB/dfTJWpl8dpFM+G7+/0Ju20xJ2OfrUoIJ+33+5IZg//hv50veN+/K2FNzLWD/Tv95Tf7654nQunq6lS+aM6Z9jspFcf3uL7x+w73P15TRXCVj2+fK6K9rZdTJ2Rb8/uyuAvtcjJ7yOfz4FwsnB1UyN/3L6eLeW9pkuPd6wxnYsPyc1pBaTXguLJX6Ow1S92N9xMc9jW9m+vCBZWRrjWDEIOoNG67PS+9jmCWrZYZC9onqt6LjwQ25+ehnGXeqLuLDGCqwONdnJfcN156SPp6Q0TxdKG4S7LDg+seqypXhHRY/xYjUI+VCPSP+0+JebpSwDtqBt4nWdveK6l90DHOqBHF5BHo9Bsq9ndwYVIHBhDnsPS8eyfWHd2Ti9++9ETdFMUV8/dustD3xUJk6hYGBKMSFMAXzT8+z5TCXwEix0nYjfk9xHb6YLTkPIqYgn+040aAO9XBFA4743Z6fsL5RLe//YJbTForwmIcrKlrHoW4VSq7FaL0crAVDQffyJXWUoGk4ZSuE+cMQ6dHbQJ4J5jFfS1kNM1aPE5+zFZyIoUAe+RDcpCVs7R3ntoJQ3M6iPxIP+C3VDETC/qlCHvnMe51uNTrZ4OGAM2Z1bkHcjsIwE5NZ9QAoQcTJI1/nMT8izgc6XUAakAvkDRvj9Do/mfIbZy9akHv6GSdP85nHfOooYZ5AB4M82Q9UAtWOWakb8Yr9FML/kBLknn7GNY985jGfOmqkYoBEYDxQBtQAHI06YF7s5vxb+EVXoly5p1/HySOfecynDvUslRYCJLACkmc7Qilb4nd5/uWX5so9/TpOHvnMs1Rq9tQNpAMM5gN8JR9QPmLrpF/xtyNcudd+xskjn3nMj/SUxgeeQGccQEIKkAWMi63Pa8Q8ClfutZ9x8shnHvMjgtFG5zCABPZmBOCKWZnjw4ALV+61n3HyyLcVszMS1SGO0oRY5/YC4cp9VMzGDOMVK44q7PkoKDcAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green02.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
            /// <summary>
            /// For Green03 the suffix 03 appears both in the method name and in the image file name
            /// inside the Url. Besides the distinct ImageData, that name is the only thing that
            /// sets this method apart from its neighbours.
            /// </summary>
            public static PictureMarkerSymbol Green03()
            {
                // ImageData is a compile-time string literal, so it is embedded in the assembly.
                // Changing the picture means replacing the whole base64 text. Nothing in this
                // method decodes or checks that text, so a malformed character is not caught here.
                return new PictureMarkerSymbol()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAELUlEQVRIS51VXVBVVRQ+eQkv3Mv/r5Aamj/838v9ERDhqigxllrpZI5Z2UM+hD704Iw6apGkpUAaIkVYOhphBGEzPeRkU/AQDzVTY9k0jdODFEypRA8Zo6vv2+5z5xy8wtSa+Wbftda3vr32Puuca9zNMlorvZmtlftmtIX6gRFgFLGRzONV/ektFXtTj5Z7NHVqSzlSNi/92JLe7LeW3cjvfEwWffSULP3kOWCrhLAGe5+UhWfWCvMQ/pB8XRrZkpoXrUg/VnEl771HpPzcFinre0ZKIRqAUKB3k0KwdzPiT6v4gtNrJOVo+ZWEQ/5qLWG3pKbgWnQ4VnR2veqmpPsJ8XywQYq61ttQ2LVOofjs4+Lt3iA8Dbr9M+FwYLWWum0Jh/0FyUfKRvM7H5WC99f9Z8w/vVoSGwPXqaMlDSP+Nd+5me3VsuDMGnng1Kr/hew3l0rcAW+fEow76PUlNgbH555cJTnvPCizT6y0gffXN9wvpu35vv0OzqyOFaoWzY27X/H4DPcBb3NaS4XM7lgpM9+ulvval4cx79RD8vs/1+XSX7+oe649v10J133TaONloUvWpr6xWNwNxc2Gu8EzkAaH7We1hdRqhb9nk9R8Whf2e377QvqvfWvj4AHLjLYqwYhB1DNguPYXD2GYJaN1iULm8cpJ0f3r5wrWGMZQgc25Xi4aMlz1RaPcIa1lsVDcJETCwxdeUMfnao1TjEh+vVSoZ8S+VDhCRwnr5ERw+E3rGvpM3Z81jzlVgnh5BHrDBtodTGwKqsRkwgSH/uLYZWn48aQtbopiinj8QXbaEX/Ir3ZhYiL4ZAnT3zK4X3VsjbGWwEix0w4jtr6wBk8sTLCipHujEmi93KNEct6tle/GfpbOofM2URPUoR5e0YAj9sWCr7BG7Lbi42flwh9fK/HhG1el/tIJDHqtjcM6vKKidRzqrULL1Ritm3e7gqmg7/ImdZSgadhlB4T5YQjf0WQgzwTrWK+l7IYZq8OOf/MqOBFTgTzyIfi8loho9zh35YZi9ub/FP+qz9bNRMQdLBHyyGfd7XK7McgLvhdwRm3Ozo3ZkzfAwkR2PQFKEHnyyNd1rA+L8weDLiAFyAZyps1yepw7F/7A2bMK0mecefI0n3Wsp44S5g4MMMmdfUA5UOlYlrwVRxynEP6HlCB9xpnXPPJZx3rqqJGKAuKBuYAfqAI4GjVAbfS2OV/ii65EudJnXOfJI591rKcO9Wyd5gEksAOSlztCSdtj9xXc4pPmSp9xnSePfNbZOjXv1A2kAkzOAXgkL1A6fcf8i/jbEa70dZx58shnHevDd0rjD+7AYAxAQhKQAdwfXZfThHkUrvR1nHnyyGcd68OCVmNwGkAC72Y64IramOXFgAtX+jrOPHnkRxSLZCSqTRzFcdHO3bnClb4lF8EM41+bDyeuYLZ4TgAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green03.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
            /// <summary>
            /// Green04 repeats the common layout: zero Angle, zero XOffset and YOffset, and the
            /// shared 15.75 by 21.75 size. Only its ImageData and Url set it apart.
            /// </summary>
            public static PictureMarkerSymbol Green04()
            {
                // Angle and both offsets are set to zero explicitly, even where that may match the
                // constructor's own defaults. That way the result does not depend on how the
                // constructor initializes those properties.
                return new PictureMarkerSymbol()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAECUlEQVRIS51VSVBUVxT9sREbuplHwQGcgQa6bboFZGgRxZSWs+VQiUmoOCxisqRKLTVxxAnEAEIIprQ0iqIope5SKZWFmF3KcuHKhSRSLiTZJKH0es7jNenf3WLirTr13r333PPuf//+buNtltZa4Upvrdg3sc13HxgEhhAbTD9TeT+1uWxv8ulSp6a+25KaSmamtpT3ZH5X9XfepTUy78YnsuDONmC7+LB6ez6WORdXCvMQvka+Lg1vCY3zFqW2lD3L/XGVlPbWSsnNz6QYoh4IeXo+UvD2bEb8UxWffWGFJJ0ufRZ3vKhaS5gtocG7Eh3+WXBlnepmbvdGcV7dIAVd60zI71qrUHhlvbi6NwifBt3+EXfCs1xLjVjciSJHYlPJUN6l1eK4vPZ/Y9aF5RJ/0vOSOlrSMGKPuXsnd1TL7IsrZMb5pe+FzPYFEnPEdVMJxtS73PEnvcPTzy2V7B+WyNSzi0PAF/Pin5dC4z44P6VzkapFc8P2w063YT/iakxpLpOpnYtl8vfVMqljYQh2P2pXgrSZ55eF5DPQJWuTv50v9kOFjYb9kLMvBQ7bz2jzqTUQjstrlNj13++qlU8UzMELloltlYIRg6izz7AdLBzAMEtaa7lC+pkKEzqe9kr3bz9L3a8tSjTrbE0IB2OowOZsBwoGDNv+giGekNI8XyjuJxAcfBrXbb/Uqz2vKZBDUIxIPFUs1DOiv8kfpKOEddKProGfpP3pDbXf8vCwEuXdBfMwp0oQH49A77mBdvvjG7wqEShceXurEuGg0/8vopgiPn4/O+2MPV6kTmHCj9r+g0oknJXf+tzEZS2BkWKnnUb0/vwavDETKRxqH4wcwvEJlyeoQz18oh5L9NeOB1hDug3Ev6K+kBzr8ImK1rGorwotV2O0Xo0lOhb0Xb6ijhL0G06pgzB/GEbvaCyQ5wfrWK+lzIYZ24ET/+JVcCLeBfLIh+AXWiKsfWDdleOL2pv3JPao29RNMGLq5wp55LNupNxsDPKCxwPWiM2ZOVF7cvtYGM+ug6AEkSePfF3H+lFxbhi0AUlAJpA9borVad055zFnL1CQPuPMk6f5rGM9dZQwT2CASZ7sBkqBCktV4nY84jCF8D+kBOkzzrzmkc861lNHjVQEEAtMB4qASoCjUQN8GPnltHv4RVeiXOkzrvPkkc861lOHeqZOcwES2AHJCy2+hK+i9zle801zpc+4zpNHPutMnfrv1A4kA0xOA/hILqB4Qt2sR/jbEa70dZx58shnHetH75TGDU9gMAogIQFIA7Iid2Q3YB6FK30dZ5488lnH+lHBQGNwHEAC72YCYIvYlOHCgAtX+jrOPHnkhxULZySqQyyFMZHW3TnClX5ALowZxhsr8i8FqJjbkQAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green04.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
            /// <summary>
            /// Returns an independent symbol. Two calls to Green05 give two distinct objects with
            /// equal property values, so a reference comparison between them reports different
            /// instances.
            /// </summary>
            public static PictureMarkerSymbol Green05()
            {
                // Both an inline image and a Url are filled in, so the returned symbol carries the
                // picture bytes as base64 text alongside an address string with a matching file
                // name. Which of the two a consumer reads is not decided here.
                return new PictureMarkerSymbol()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEDklEQVRIS51VW0xUVxS9dSgOzPB+Cr7AFuU9wzAjIMKgKDUmvoqRmta+PuSj2q9GY43a2lrwBaKAtIh9REuxVAomftTYBoeP+tE0Nm0/jOmXtJC0Ff2xIXZ3reMZcu8wlLQ7WTl37732Ovucu++MMZOldVa50zurDs3r8geAcWACsfH0s9WB1PbKg8mnK1yaOrsltZU/ndqxciDzg1V/5fc+K8u/fFFqru4EGsWP1Tfwgiy7uEmYh/AX5OvS8JbQunxNakfl3bxPN0vF0CtSPviylEHUCyHvwPMKvoEdiL+k4ksvbJSk0xV3446X1moJqyW0+DahwwdFl7aqbkr6nxPX5w1S1LfVgsK+eoXiS9vE3d8gPA26vR93wrtBSz22uBOlBYlt5RP5vVuk4LP6/4ycCxsk/qT3HnW0pGHEHvMMLeiulaUXN8pTn6z/X8h8v0ZimtyDSjCm2e2JP+mbXPLxesn68BlZdH6tBYNjAQm1Az91WzgLe9aoWjQ36XzP5TGcTe7WlPZKWdSzVhacq5X53astuPzbsIz8eWta3IwMdMna5DMrxHmkuNVwHnGNpMBh+xldfrWaQdEAREPjZuAFy7yuasGIQdQ1YjjeLR7FMEta50qF9LNVFvT/+o0M//H9tLgZGEMFNud4p2jUcBwumuAOKe0rhOJBQhAUNdsbt9qncShGJJ4qE+oZ0W8XjtNRwjppBr+iQswnnxsC+5UwVzMHc6oE8fEI9MYMtHszvsWnEjMJm/H1799J3+h1Sywoiini8W+y057Y46VqFyZCkf3ROvV2g37v6DUFM4e1BEaKnfYY0YcL6/DGLKQgSvq3q+N2/nJZ+fXDe5Vf99XuaVyCOtTDJ+q1Rb9V8C3WsN1WXnlVfnhwR4nx6OEEWYdPVLSOTX1VaLkWo/VopiuYDfouH1FHCQYNu+yBMH8Ypu7o30BeEKxjvZayGmZsF3Z8yKvgRMwG8siH4GtaIqw9YX8z1x91MP927FGPpZtQxDSXCHnks+5xudUY5AU/CdgjdmTmRh3IG2FhPLsOgRJEnjzydR3rp8T5wKADSAIygaw5C+0u+75lP3P2zIL0GWeePM1nHeupo4S5AwNMcmcPUAFUWVYlNuKIkxTC/5ASpM8485pHPutYTx01UhFALLAEKAWqAY5GHbAucnf2DfyiK1Gu9BnXefLIZx3rqUM9S6d5AAnsgOTVNn/C69GHCv7mm+ZKn3GdJ4981lk6Dd6pE0gGmMwGeCQ3UDZ3T86P+NsRrvR1nHnyyGcd66fulMYH7sBgFEBCApAGLI7cldWCeRSu9HWcefLIZx3rpwTNxuAcgATezVzAEbE9w40BF670dZx58sgPKxbOSFSb2IpjIu37c4UrfVMujBnGP8orKKSl2flrAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green05.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
            /// <summary>
            /// Green06 is the last of the seven and follows the same pattern as Green00 to Green05.
            /// A change to the shared size, angle or offsets has to be repeated in every one of the
            /// seven methods to keep the set consistent.
            /// </summary>
            public static PictureMarkerSymbol Green06()
            {
                // None of these assignments depends on another, so reordering them changes
                // nothing. As a worked ratio, scaling 15.75 and 21.75 by 4 gives 63 and 87, which
                // reduce to 21:29. Any resize that should keep the same proportions has to
                // preserve that 21:29 ratio.
                return new PictureMarkerSymbol()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEKUlEQVRIS51VW2xUVRS9MrVMO9P3k1YeLRboe6bTGdrSx0ALSEBAKYpEQQ0CHzziF1GMoGgBBVoepS2UgrxEsFBp0E9JpR/WRPkhxvhB+ACkEUL1R2hgs9bh3Mnc6VXUnaycu/dee519z933XuPvLKOt1pvZVrt5TEfwEjAIDCE2mNledym9tXpT6t4qj6Y+2VL2VOal76/pyT44417hqUUy9avlMv2bVcBqCWIN9LwmU04uFOYhfJZ8XWpvSS1TZ6bvr75e8PkLUtX7plSef0MqIOqHkL/nVYVAzzLEX1fxyScWSMrequsJO8obtITVkpoDC9HhnyVnFqtuyrpfEc+XS6Tk9GILik83KpSeeVm83UuEd4Nu/0jY6Z+vpR5bws7youQ9lUOFp16Uoi8a/zMmnZgvibv8d6mjJQ0j/lNf79jOBpl8coE8e2zu/0L2gekSt817XgnGbff6EncFhicenSs5R56T8Ydn2WLFQJPQ3r68e0RuXNdMVYvmht1bPT7Dvc3bktZaLeO7ZsnYQw3yTGf9COQdmye/378r537rU9eR+Sx0ydrUfdPE3VTaYribPP1pcNh+VkdQrZHYeKVDdVlzYYVtHg9YxnTUCUYMop5+w/Vx6Q0Ms2S01ShkttdakI/xonVe6x2RM4ExVGBzro9KbhiuLSVD3CGtdZpQ3CSY6L55UYma1nfnMsbpJQuHYkTy7gqhnhH7YfEgHSWskyaKMZe0pl+OSt7x5xUu3v5Jbt27Y+FhTpUgXh6B3i0D7Q4kNgdUIlL4rR+2KtG84/NCsbqvV6oYVzNmimKKePsD7LQrfke52oWJcDT2vaMEcj+bE4rxYdHKzi4NxVhLYKTYaZcRu6V4Np5YiBCOHIjxVtuunlNjQ//b2z8q0I/kU4d6eEX9jtgPir7HatstPy4UpZkbMBbOYR1eUdE6DvVWoeUGjNYDO9F/A32WD6ijBE3DLhsgzA9D6Iz+CeSZYB3rtZTVMGNrseNfPApOxJNAHvkQXKMlbO0p58b8YMymwl/jP/FZuolE3PYyIY981j0utxqDPOCnAWfUsuz8mPcL+lmYyK4joASRJ498Xcf6kDgvGHQBKUA2kDNqnNPjfHfKz5y9cEH6jDNPnuazjvXUUcLcgQEmubMPqAJqHTOSV+MWhymE/5ASpM8485pHPutYTx01UlFAPDARKAfqAI7GbGBO9Lrc7/BFV6Jc6TOu8+SRzzrWU4d6lk4LABLYAcn1jmDS+tjNRQ/5pLnSZ1znySOfdZZOzTN1A6kAk7kAb8kLVIzeMOkKfjvClb6OM08e+axjfehMabzgDgzGACQkARnAhOi1Oc2YR+FKX8eZJ4981rE+JBhuDI4CSODZjAZcUUuzvBhw4Upfx5knj3xbMTsjUW3iKI2Ldr6XL1zph+VszDAeAYOtLfO1aJWsAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/green06.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
        }
    }
}
