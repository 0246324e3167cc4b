/*
 * Builds ready-made picture marker symbols for the Blue14 through Blue19 entries, with one
 * parameterless static factory method for each. Every method fills the same fields the same way:
 * zero angle, a PNG content type, a 15.75 by 21.75 size and zero offsets. Only the embedded image
 * text and the image location differ from one method to the next. Nothing is cached or shared
 * between calls, so each call allocates and returns a new symbol that belongs to the caller.
 * Numbers and StandardMarkerSymbols are declared partial, so more members can be added to them in
 * other declarations without editing this one.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Takes no arguments and has no input that can fail. Every field of the returned
            /// symbol is a literal, so two calls give equal values in separate objects, and
            /// changing one object leaves the other as it was.
            /// </summary>
            public static PictureMarkerSymbol Blue14()
            {
                // The object initializer sets every property right after construction, so the
                // caller never sees a partly filled symbol. The size pair gives a height-to-width
                // ratio of about 1.38 (21.75 / 15.75). Both numbers are multiples of 0.75: 21
                // times 0.75 and 29 times 0.75.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE0klEQVRIS52Te0yVdRjH38osZoO4w+EOYcZN6MQQmJFKsFowpdUsu6+Va1rpEVCBw/VwU5SRIEgU1B/OtbWmoy1Frucoh8NBEDhwhAPKRZMoo1xWZE/P9+U9ZxyFOXu2z37v73m+3+/743dehOUqtqgnIq5In7OhRK/eWKKbYeY2FOlm4oq71bEqfXZUvj5ckt675HndgbGF3d8lHND/9Ur1EL3dMEYfHJ+kD49P0fu8vlk/RilVBorneVS+7lvoJevSJc/RPb++UDu95aiR3vqaA76aotcbJum1Lydpq5n6SdrG/W3cT6ocpuj8zunQTG28FGFd4dldm2ML9b9vOTZOr7IxpW6CNn8+QcnHrogkSbxUs0By7QSl8Dypeowi87p/C8nqTJaiFioo63yIPE879yILkmou3zcJR0y0Vtn5K3KkSEEIzjh3av1BAyVUjtOGiv9HTOkgrd6rOSkGrt6nkYcptfNxFSaKLTdR9KFRSqwaI8O1W4TCM3p3cqR9VpzXd/5C68pGRW9QRue8f7paLgTsVZeHq/ooioWRB0f5h7hCkzf+Fg2ojZ+ZSH5gxIpkvve5W/+I87rzP1NECffZG1rQS35p6nLBP71DE1bQT+Gll2htiZE0YzdpgE95oueGaIqrGBVni8EMOlQthwarjBRWbKTg/H7yTW/XCD5p7VeDVAYKKjSKxBweocSjY1TWPCOasA8uYoNESt1lsb/9xJS41mhmaY1qmDHSmgIDeae2XRV89rTNBebzJRcM0ZOqIUkwTAfOLoSuO3TJ0gMdppvUODgn9lHV6lkKZO8TTEDuAHlynuCpaJnx441/voEHBhYsUNL0o2iKLDNaelvrx8Ve0jGTuEdVqX8ivzwD+eYOkndOP3koWq4LHqmtXd7ZveSbN0h+HOzPYlAshT7NoeZe3/QfdIpPad6jKjkUXm8O9VL2kozzBJmi9QvPTB155QzwYIB8JArPXBNNa0uHLL3lqpdfBr9Hho7cOE9w39OcKEvvIK/cfitUUmhoqeGumRlURft18dmTcecc5AmuWRcfct3drJVl9ZAH3wmGwBwawqHm3p2gEAqfO/uRgzzxv8pZ0RzvltZ+W5ZzkTxy7x93ZR+5prbdRo4YaC4XRVO6S1oHuSkvkHtOnxWyRZh7bvyjLHCB4INfirIul9SzO11SW/50U+rJjb+Ie8I66J0UTTukiCXrAYedjc857To94pKhJVc+xXI479cSdNDDt2C3LjRxwQ8zj9q+XPSU06ffa5z3d5KLsucu0MccOuglH/yWcDyguYpxZDwYvxWy4HCHHSeHnDO7yBlBZniPPubQSXr44EeOGIw3oIEh3ixnYphnbWLe2W6/68y8Y2Y3OWbpCSv26GMu6aCHD37kiJ/UCsaWCWCeYeIYfBqJzAt27zV0OOzTcGg3YcUefWkOHfTwwY8c5FmdNIiBACeAeJNN9Buf2O8+/a+jkk/JK/boS3PooIfP6qTmO32McWIw9GfwJ0Uw6+w++mbQYf85woq91MccOujhg99ypyg84A1o2jAQ2DOujK/tu7WH7dNaCSv2Uh9z6KCHD35L4OJC80EGAtzNI8yqVZvzIh5X/EBYsZf6mEMH/ZJhSxWE4ktWBm1aafdxI2HFftFsiRKE/wBtwi585LVOCQAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue14.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Same pattern as Blue14. No shared constant or helper supplies the common values, so
            /// a change to a shared field such as the size has to be repeated in all six factories,
            /// or the markers in this group will stop matching.
            /// </summary>
            public static PictureMarkerSymbol Blue15()
            {
                // ContentType labels the embedded data as image/png. If a picture of another
                // format is put into ImageData, this string has to be edited as well, or the label
                // and the data will disagree.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE6UlEQVRIS52TC1CUZRSG/8osxwbjtiwLck2rBQXaGIQdI5SgmjDFakqtzJp0GrV0BVRgXS4Lgjci7+aFnDLHpmlsbCYvgMIay7LIdQGRJW5aTJOXGsvMTuf99t8d1nAcOzPPfN/3nve8/7/f7kp3Km1xY0xisdWQVGKtnVFiGWauJhVbhhPXN9RqjdZ1cQXWaNl699LkN0zSFjV8k7LBeuPVnR30doWd3j80QIsPDdJ7vL55wE7p222UzP24AsvX8Mujo5fGYHluepF5aM6OLnrrIAd8NkjzKgbojf0D9LqTAwM0n/X5rKdt66T4grqhKTnmZDnCvaLX1c/WFll/m7O7l17jwfS9/TT7036atbtPkCbz0i4Hs/b0Uzr303baKTa/4Vpkbt0sOcpR6twfIjX55qsvsiFt14/3TMrWHorS111BjhwpSRHZZ7+dvtFGKdt6Kan8/5FQ2k6TV5uOisDJa0yaqXrzzcTyHtKW9VD85guUut1Otkt/EAp7aGDxl4NCu71SttnFrDq77mZYVq1GCl9dWxZtbKY4HordeIG/iD4auPyXbCea8UkPaTZ0C979YkBoy78acmkgpoRXnp1S2EShmbVlUlhWjWlqYStFl56nqJIuMtl/pzZ+y8ONl0VAYvkF0QMLP+8X2tIjgy4NRBi7aOr6LoooaKWQrDMmKTjzzEW10Ubqoi5BwpZuSt1hp02VwyIA54hiHmAWHOwT2pLDgy4NPGHsZHgttFFQxumLUvCq01cnFfAlF3bQ48YO2dBJG045QqdtPu/S5lU4Qp3V9+sNenlPL03i2ceY8Lw2CuQ8KVBXNRzKh7ACGzdsbHBQcvInMRi7qculzdjazf+qPqFh3zJ0na5c/5tC820UktdOQYZWCtBV/SwFZFTXB61ropD8dgrl4DAeBuvl0Kc4wKndziJ+AOqV/XYK4tCJ+iZScZ6k0lXvC8yx0ERDGzfaKFim6MQlMRBV2uHSwPM7u137ufvswpO+1y7mA7ItpOQ8yX9VZaoqq4Ym5rW6YZRDp5TaXFp19zWhpXCw9uNOauKPD+AJ5L4/5yBP8sttecBvZaVZldtIAXwnaAJnaKQ8ALCvsPwi9Mt8l9gncDjm/HkeOcgT/ypfXWWyMvPMLZWhhQLy7h1/fTP5ZZy+hRwR6CyF7mSWIrOGlPpz5G9odkM1Aqem5C/FwTnCHOblKPdSZJxapsio+lOpt5KSfxF3hX3w++hOLpUjRq37vJYde9ZnxfFuRbaZ/Pgt7oTvWjPBBz/mHOPuBREX/CDzsMfc4id9PvrO5Lu2jhT6xv8AHX344JfnMO8KxwbieMabCWBCx6gior2WHu3wzaknXwQ54TN09OGT/ZjDPHJEMJ4AAU08WcMkMM+MS1i4xHPFiZveOQ3knWslrDhDR1/2wY85zCNH/KTGMB5MOPM0k8jgp5HKvDBhUUWN1xoThzYQVpyhy3344Mcc5pGDPLc3VTMw4A1gnjkufsGHniuP/+Ot57fkFWfoch8++DHn9qbOO32E8WHQDGPwkWKYaRM+ONLutfYsYcVZ1tGHD37MYd51pyhs8ASI4xgYPBk/JsTjnT1bPDOrCSvOso4+fPBjDvOuwJEF8X4GBtzNQ8z48bPzYx7VfU9YcZZ19OGDf9Sw0QpG8ZCx6pljJyw/RlhxHtEbpSTpX2FZKp6aPQtaAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue15.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Like the methods around it, this one builds its symbol inline instead of copying a
            /// template. Editing one factory therefore never changes what the others return.
            /// </summary>
            public static PictureMarkerSymbol Blue16()
            {
                // Angle, XOffset and YOffset are all 0.0, so no rotation or shift is set here. Any
                // nonzero value written into one factory applies only to that number's symbol.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE5klEQVRIS52TCVCUdRjGv8oshkbihgURMKwAFdocOcYIRZkOGMSpKe2ephpHLV055Fi5llOUKA80TawZpslpGo+mFLnXWHcXQWABgVVAMGlM0UYttbf3+e+3O+yE49g785v/vs/7vM/352NXuldFF7WFxxQZc2JLjC2LS/TjzERskX48ptjQEq0xbl6YbwyTrfcvZZ4hKLrQ8OOyMuNfr+3qoXerzfRRzQh9XHOBPuTz7f1mSt5hojieL8zX/wC/vDp1KXP0SxcV6kaX7+yjd77hgAMXaGX1CL359Qi9YWX/CK1ifRXrCdt7KTK/dXRuli5OjrCvsM2nkqILjdeX7z5Hr/Ni8t5hSvpqmBJ3DwkSZF6tspC4Z5iSeZ6wy0wL8gzXQrNbE+UoSwVn/xqqzNNNvMyGhKrzD8yyLwdpvrr1KnLkSEkKyTx5eNEWEy3bfo5iK/8fUaXdNCdde0gEztmkVc5T627HVA5SdMUgRW4doPgdZjJdvEkofIY2GWgjV/4WrNh7niLKB8RucGbr7cC0FqU0O72lIkzTQQvZvGDLAP8jhoTZWou/GCRlWb8dnzf8LmbrDo6KPryEdd6dW9BOAaktFVJgWrN2XkEnhZWepfklfaQ1/0ldfMvv2q6IxZjKATGz8kqVmSZu3qGfe67ZZiGaPppX3Ech+Z3kn9aklWalNo0Fa0wUXNgniNrWT/E7zVReNy5C0YcU8YJMjdHysGT+s63aM5pehs8CE/mlNI5JszY2TgTl80su6KGnNT2yoZfKTlhCI7aetWkrq4eENrngC+Ldp5jZuV3ky3mSr6p+PICbwHwTD0xssFBS+5tYWlDeZ9OOdE/Q1Rt3+Jc1JPrso2PCk3FkjPxzu8kvp5N8VPWXJJ+UhlN+m9vJP6+bAjg4kM2gWA59jkOtGupbwx+2HnSM3hD4cehMdTspOE9SqBr2+WbpaWZOFw+6aJZM4fGLImR+aY9Nwy0P6C/beoDAhv7rYt8nU09enCd5b6yLV6Q108zcTjs0cujcUpNNq2y6JLTkfYOiTz98QfSrDw6TL/fenIM8yTP7zCOeG+p0iuw28uF3giGwhoZyqFWz6ucu3xKzdr5lGgeHlJjIm/eRgzzxq3JX1cV5pTbdVeScIZ/cB8db3UGeKY13kSMCreWhqk3zSG0mL/Vp8s7psEMxCavmxf8UC6cJe9iXo+zLI+XEWo+U+lteaiN58TfivrAPfjdV7Ro5Ysp6yGXt0Rfd1h/r98jUkSff4l64Z+gIPvixZ1m3L4h4wY8yj89YUfSs22c/ad0zWslD3fYfoGMOH/zyHvZt4fgA0ZFxZXyYgGmKkDCXNYd63LNOkTuCrHAPHXP4ZD/2sI8cEYwnQMAQT1YyUcwLDlHvfeK8/vht1ywDuWYbCSd66JjLPvixh33kiK/UNGYGM5t5nolh8NWIZ15y+qC62WWTlkMNhBM9dHkOH/zYwz5ykGd302AGBtwA5iUOkW996rzh2D+uar4ln+ihy3P44Mee3U2t7/QJxo3BMJDBnxTORDit/r7bJeMk4UQv65jDBz/2sG97pyh8wBMgOjAwODOejP+M9/dsc05tIJzoZR1z+ODHHvZtgZML4sMMDHg3jzGOjkl54U+qfiGc6GUdc/jgnzJsqoJRPGR68JLpTuuOEk70k2ZTlCT9C6GZLnmrGT5qAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue16.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns a fresh PictureMarkerSymbol on each call. A caller that needs the same
            /// symbol for many markers can keep one returned instance instead of calling again,
            /// which avoids building a new object with the same large string each time.
            /// </summary>
            public static PictureMarkerSymbol Blue17()
            {
                // ImageData and Url both describe the picture, one as embedded text and one as a
                // location. They are set independently of each other, so replacing the image in
                // one of them does not update the other.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEy0lEQVRIS52Tf0yUdRzHn8osZsP4dRx3iIBpdvwQu5wKGakEq4lDWq2y32vVmpZ4AircedxxIOAPxFTULKk/XHNjZaOVP/h9xnEcosCdJ3D+ALFYC1GXmdqnz/vheW6c4Zx9ttee5/v+vN/ve3juEO42ScXts5OLHcaFJY7mRSX2IWZkYbF9KHljW3OSxbFhrtmRIFnvPVpT2/SkorbvUsscN16pdNE7VR768EA/fXRggD7g61v7PZS500kpvJ9rtlfDL0XHH63R/sKCItvFZbvc9PY3XPD1AL1R1U+vf9VPr8ns76flrC9nPX3HaZpvbrkYl29LkSp8J2FDa0ZSkePqsj1n6VUOZu67QBlfXKCle86LpEss2T3K0r0XKJP36ZUemmNquxKrb1kqVY2ORv9LrNZkG3mJDem7z903qZ/30SxDy2X0SJWCEJN3/IcFm5yUuuMsLaz4fySWdtOMtdZDYuGMdVZtvMF2M7mij5LK+2j+ll5K2+kh56XrhME9NHC3yaoeFLOavJab0bnNWmHa2ubyBMtJmsuhOZt6+Ys4T/3Df0t2okXb+0hb1jMuB09cppHrt2hJ5VnScjausIOicprLhejcJmt8YScllJ6hWSVusnquURc/5bftw2JpckWvuLsT6JifXFcoxuKm+I1uijF3UmRuo1WYmtM4qLE4SVPkFknc2kNpuzy0uXZIDOEcU8yBO5D3mfvO0UzLacZNMwudFJHdMChMXdMwMt3ML7nQRU9aXJLhNJUdGw3N23LGq43l/B83qKnvmrifztknmGkFXRTOfUK4rm4oig/RZicvnGwYpeTor2LpnM1uryazqnpA3OlrBsVzlMlJkQXdFGHsJLWu7jdBnV3fGrGhgyJN3RTFxdFsAhul0qe5VNZkGnqv0jl+UnmHbASXTjF0kIr7BJWu/svwfDtNMXbxooumShQduSSWzip1eTXw7Da3qG9vHPJqyAJ1np2U3CeEralNU+U20ZSCTh8sUmlcqdNHr7L/LuqplT0+ejgTxj3oE0L1px4KXV1rU+nbSc3vBEsgl8ZyqazhfvjPW/R917BXA8iFcR496BP/q0J0tSnKnMbbKuMpUhfcP2GGkxSa3XAbPWKhPArd0VxFThMpDScozHjSB9UYZE3JX8ooJwg55KUq31FkH1upyK77S2lwkJJ/EfeEffAH646ukCrGnQcCV9Y8H5x1uEeRZ6NQfoq7EbLeRvDBj9xo3Hcg4gU/zDzq/3LxU8GrfrSGrG8hhaH9P0DHHj74pRzy3nLcQJzEBDFqJmqCKiYhcMUhV0h+K4WgSIbP0LGHT/Ijhzx6xGJ8AgQs8claJpF5zi/x3Y8Dso7cDMpvoyC9g3DFGTr2kg9+5JBHj/iTmsD4M9OYZ5hkBj+NNObFye9XNQWus3JpG+GKM3RpDx/8yCGPHvT5PKmGgQFPAPNiv/lvfhaw+vA/QQZ+Sr7iDF3awwc/cj5PKr/Tx5hgBstoBn/SbGbe5E8OdgeuP0644izp2MMHP3LIe98pBjf4BIh+DAwBTCgT6f/e3q0BOfWEK86Sjj188COHvLdw7EB8kIEB7+YRZtKkDNPsx3U/E644Szr28ME/btl4A6P4IRM1iydO/rSGcMV5zG6cEYR/AbDUIoxjAFHpAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue17.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// The number in the method name matches the number at the end of its Url file name, 18
            /// here. That file name is the only place in the body where the number appears as
            /// readable text.
            /// </summary>
            public static PictureMarkerSymbol Blue18()
            {
                // Width and Height are double literals with a three-quarter fraction, 15.75 and
                // 21.75. They are the same in all six methods here, so markers from this group
                // take up the same size whatever number they carry.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE7UlEQVRIS51TC0zUdRz/V2Y5m8QbDUrlmoEP6GIKTPEJq4VDWq2yh5Uz57TSE1CB83gcT1Ej32ZJzbDZXMNRUxAROOO8OwSBQ+QlnDwkX1Qrjdm37+d3/7txC+fsu332u+/n9f/zu0N60ETl1IdF55g0C/NMtYvyDEOM4YU5hqHoXGNtlNa0bU6mKVS2PnyUGcapUdnGH2MKTPde399K7xd30eoSC31cco1W8fnukS5K2GumJazPyTScgF+Ojj1KjWHpvGx93/J9bfTet1zwzTV6u9hCb31toTdtOGKhFcyvYD5uz2WKyKzrm5mqXyJXOE7otgvxUdmm35cf7KY3OJhwuJfiv+ylZQd7BOJkvHrAimWHeimB9bj9XRSeYfxtRlrdMrnKOsFpv8xQZuiHX2FD3IGrj4yY3Z00W113Bz1ypSSFpJw/OW+7mWL2dNPCov+HyPwWmrZZVyoKp23RKWep9SPRRZ0UtauTInZ0UOzeLjIP/EUYfAZnw+7qG2S5/bfQcG480U9zCztENjilbiQouVYpTdlcuytU20hzOBC+vYO/iB57CLPoi05SFrQLfPSdRXDaU9cFf/ziHbEv+Jw9nJ2Z1UCBSbW7pKDkGt2srCYKzb9Cs/PaSNf1BzXzW35ff1sEoos6hAbsrPrVgVt5tFfsa45do1m5bRSS2UQBydU6yT+puj9Ya6bg7DaByJ3tFLuviworh0QAe0gOBxgJh68KTvPzoNhLTLep59Y9mrvjCk3XttH0LDP5JZ7rl/w3nRuemsmXnNVKz2tbWbwsUHDGWmoNWLnRvG1WH7PQVM4+x5iS3ky+3Cf5qs4OBfISlGlmwcwGK/IqBkUovLDNzq0q6RFcWlm/4I8ab4l9flE7BaS3kJ+miXxUZ69LPolVF/y2NVBARgsFcnEQh4FcufRFDtu4ky3D1Nj3pwOHySkfJD8unaxuIAX3SQpV1Ve+qQaarGlmoZn8ZWSXD4jA7PxWO1fafIeu3rxn36FhtKcHRN4nxUBe3Cd5b6qMVSTX0OT0Jgdo5dKZ+WY7t/YH67cNDXyx4YbYY/a3ky/r3tyDPskz7dITnhsr9Yq0evLhO4EI2EpncNjG2fjum3eF1sBXgQch58159KBP/Fe5qyqXeCVV31doLpFP+qPDW91Inonn7qNHFNrGQ1WR7JFUQ17qi+StaXSAYhRsnBd/KVZcJOSQl6scxyPxzHqPxLN3vdQm8uJfxEPBPvjdVBXr5Iox5zGX9WUL3DacbvdI0ZMnv8WD4L5VT/DBj5w17jggccFPMp6e9FrOC26f/aRz31pHHur6/wA8dPjgl3PI28vxAeREhivDhxE4ThES6rKutNU99QK5o8gG3sFDh0/2I4c8ekQxngACIp6sZEQy5k+IXLnGeUP5iGuqkVzTTIQTO3josg9+5JBHj/hJjWNMYkxhvMSIZuCnEct42enD4hqXLTouNRJO7OBlHT74kUMePehzeNNgBgx4A5gXT4h451Pnjaf/cVXzW/KJHbyswwc/cg5varvTZxhuDIhBDPxJYYy5TmuPt7hsPU84scs8dPjgRw55+51i8AFPADmBAYMzw5MRMOmDQzudk6oIJ3aZhw4f/Mghby8cPSAfZ8CAu3mKMXFifEbYs6pThBO7zEOHD/4xy8YaGMVDxgcvHu/0SRnhxD5KG2Mk6V/8wjSZ/XwmbAAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue18.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Last of the six factories in this declaration. A further number would take the same
            /// shape: the same Angle, ContentType, size and offsets, with only ImageData and Url
            /// changed.
            /// </summary>
            public static PictureMarkerSymbol Blue19()
            {
                // Url uses the same path stem as the other five methods and differs only in the
                // trailing number. This keeps the six locations in step with the method names 14
                // to 19, so a renamed or added method needs its Url suffix changed to match.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE5klEQVRIS52TDUzUdRjH/5VZjibxDneIvITZgYhdDoUZ+QarBVNarbIXa65a00pPQHk5D44XQfGFfAFN08qx5uaahitFXg5OObhDEO4Q4U4BgSQTQZcZ2dPz/fO/Gzdxzp7ts9//eZ7v93u/+3MID6qY/KY5sfkmzcICU92igsZBZnhhfuNg7GZjXUyuaVOU1hQpSR9eymxjaEye8ae4Laa7b5a004eHbfRJWS99WnaVVvH5/iEbJe2x0BLeR2kbj0EvWScupaZx6YI8Q9/yvR30wfcc8N1VevdwL73zbS+9bedQL63g+QqeJ+y+SPO19X2zMgxLpAjnitzUsCwmz3Rr+b7L9BYbkw700LJveihxX7dIgsTrpWMk7u+hJN4nlNhobrZxJDyzPlGKGitF5rlwZbZh+DUWJJReeWTidllptrr+JnKkSEEISz97YsFWC8XtvkwLi/8f0YVmmrFBf1wMnLFRr4xQG0Zji60Us8NK87d1UfweG1kG7hAKz5jZ2aW7Tr1Df4s7nOuO9dO8oi7Rq0ivHw1OrVMKIRvqdkTmtlAUG+Zu7eI/RLfDhFr0tZWUWzpFdlb/Ls42nhgQ+wPn/hD71Uf7SMneWTnNFJRSt0MITq3VR+S0UmThJZpd0EF6221q41v+2DQkGmKLu8Qd6Llxl35pH3H09tlJ8whFbO6gMG0rBabq9ML0FF2/ItdCirwOkejtnRS/10ZFlYNiKPqwfDYwqFL9dUcPaq23qbX/Ds3M7aCZORYKSK7pF6avrxkO1fJLzmmn53PbeXlRZMuZsdB52y45Zjf//IfKzcOOHnTzTXVdt+g59odktZE/5wn+qqrBIG6CtRZeWChUoqDiNzF0blGHY3bEeEOcrSrrdtKk/dxPgVlmCtC0klxVdU2QJ1c3BGxqpsBsMwVxcDCLwWbJ8CKH2md4/kEKthduv6D4EgVw6DR1M8k4T5Cpqg/6ZzTSNE0bL9poukTe6QHRNLuw3TEbj32/8sgV0Qvk6Y3ky3mC3/rKeFlqLU3LanUiVzLNKrTct0s6aBV3xbprjpk/48c5yBN8Mi884bOu0iDLbCI5vxMsgT00nEPtM7C0pJOG+CtXdY44dvD5sR85yBP/q7xUlUt8U3T3ZJoLJM96dPzULeSTXHMPOWKgvbxVFaneKbXkqz5PfpoWJ2TjsM98+Y8yxnmCD34pyrm8k8+s8U6u+stXbSJf/kU8FNZB76mqWC1FTFiPua8pf8Vz7alO73QD+fAtHoRXmoGggx6+MbtzYYgX/CTz9NQ38l/w/Oqk3iutnrzVTfeBOfbQQS/54HeE4wFDF8aDkTNBk2Rhke6rj7d7ZTSQF4LscI859tBJevjgR44YjE/AAEt8spKJZl6eEr3yM7e1p0c9MozkkWkinOgxx17SQQ8f/MgRf1KTmKlMCPMSE8vgpxHPvOr68eFa9416DjUSTvSYS3vooIcPfuQgz+mmCgYC3ADixVPmv/el27pT/3qo+ZZ8osdc2kMHPXxON7W/02cYTwbLYAZfaQ4zz/Xzo2b3tLOEE700xx466OGD3/FOUXjAJ2A4hYHAjfFhAqd+tH+7W0o14UQvzbGHDnr44HcEji8MH2cgwLt5inFxWZY951nVr4QTvTTHHjroJwybqCAUP2SyYvFk1y/KCSf6cbsJShD+AyARL6biQAQnAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue19.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }
        }
    }
}
