/*
 * Supplies ready-made picture marker symbols, with one parameterless static factory method for
 * each numbered blue marker from Blue00 to Blue06, grouped under the nested Numbers class of
 * StandardMarkerSymbols. Each method builds a new PictureMarkerSymbol with an object initializer
 * and returns it. The image is embedded as text in ImageData, ContentType names its format as PNG,
 * and Url gives an address for the picture. The methods touch no shared state and need no
 * particular call order. They differ only in ImageData and Url, while Angle, ContentType, Width
 * 15.75, Height 21.75 and both offsets are repeated as literals in every method.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue0.png
            /// </summary>
            /// <returns>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue0.png
            /// </returns>
            public static PictureMarkerSymbol Blue00()
            {
                // A fresh PictureMarkerSymbol is created on every call rather than cached in a
                // field. A caller can therefore change Angle, size or offsets on the returned
                // object without affecting a later result of Blue00 or any other factory here. Two
                // calls to Blue00 give two distinct objects holding equal values. All seven
                // properties are set in the initializer, so the symbol does not depend on whatever
                // defaults the PictureMarkerSymbol constructor leaves for these properties.
                return new PictureMarkerSymbol ()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE0klEQVRIS52TC0xTZxiGzzbnZlhk3AoURMDptuIF0hEV5hjTQWaGUZYZp7s648yiblouKlBLS0FAnTKvMC9sydyyzRgWl0xRsYBSSxEFihUolyJOopm4ZWrUffve09NjGzHGfcmTv//7vd97/v49FR5WiUVNcUlFVl1ysbXujWLLIDOUXGQZTNrQWJdotK6farDGStZHl1rfOD6xsPFQSqn19ru72umjSgctPeCkzw700xJeP9jvoPQdNprF/akGy0H4pdHhS62zvDmj0Hxp3k47ffgdB3zbTwsrnfTePictcLPfSYtYX8R62vYLNN3QcGlSrnmWFOFdsevPzE0stP41r7yb5vNg+p4+mvtNH80p7xVJk3h7t4s5FX2Uzv20XQ6K1zfemJjXMEeKcpUq7/REtd48NJsNabt7HpuUbV00RdtwHTlSpCDE5Jz6dcZGG6Vs76bksv9HQkkbTVhTXyUGTlhbr56sNd9JKuuixC1dNH1zpxepOxz0S/N1ctc209UHPNM2dYqzqpyGO9HZdWph3Jq6LbHGczSVm/EbO0ld2uHFKcff1Hb5Jv9AvfTp904aunmX9py+5uWJK+aVZycVNFNUVt0WITq7tn5yQQvFllykKcV2cXUzf1+PeLrsqgFZq+BAlKcvxminyRvsFGNoochsU70wNss0oDLaSFVoF4kpuk/GoQExIHWnQ9aW/dgvaul7emTtJeMFhtcCG0VknhwQxmacHBpv4EsuaKcXje2SwUXpsUExYNrmi7K2sLJX1Jb+4JS18Tz7AjMuv5XCOU8I15wYjOJNtMHGDRsb7lNc/YcYEL/JLmsL9neL2pIDvbIWpbdRZH4bRehaKExz4ooQlllzJmJ9M0Xq2yiKg6PZ5GblQddXTdrWIWuLOQw1u7xL1jAbwaFjtM2k5DxBqanZG55roTG6Vm600lgPXt1qFwOW/9wna1+bBqnn2m2aUtIua5gFYTkWCuE8ITTjeKoyu5bG5LcMS03HDeq+dosSt16g9L1d9Oc/d6nMdOUBXzgTyjnIE4Lzzj8VvPq4WZnXRGF8J2h6MrHERpWWq+KJEWg8elnUPD2YC+V55CBP/FcFaY7PCsky3VPqzlNY/uMTqj1HwZkn7yFHDHSXQlOdrciqpRDtWQrVnfNC6YFbC+EfxcVZwhzmpSjvUmQeW6HIPHErRGulEH4jHgn74A/UVC+XIoatJ/xXHH49cNWRDkWOmYL5FA8jaJ2Z4IMfc65x74KIC36aeXb0O0UvB375W33QugZSaJseADr68MEvzWFeDscHiD5MABPGRI1QxsT6L69qD8o9Q0EIcsN76OjDJ/kxh3nkiMF4AgQ08WQ1k8C8Nirh42V+q47eCchtpIA8K2HFHjr6kg9+zGEeOeIrNYIZzYxjXmGSGLwaqcxbvosra/3X1nNoI2HFHrrUhw9+zGEeOcjzOqmKgQEngHnmqOnvf+G3+si/AVo+Ja/YQ5f68MGPOa+Tuu/0OSaQQTOawVeKY6b5fv5Tm/+6U4QVe0lHHz74MYd5+U5R+IAnQBzFwODHBDORoz+p+Movq4awYi/p6MMHP+YwLwd6FsQnGRhwN88wPj5z9XHPa34nrNhLOvrwwT9s2HAFo/iQkaqZI31XHias2Hv0hilB+A+O4RU5gNwcWgAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue0.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue01.png
            /// </summary>
            /// <returns>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue01.png
            /// </returns>
            public static PictureMarkerSymbol Blue01()
            {
                // Blue01 follows the same layout as Blue00, with the same angle, content type,
                // size and offsets. Only the ImageData text and the Url change. This lets a caller
                // switch between numbered markers without the marker's footprint or placement
                // shifting. For example, replacing a Blue00 symbol with a Blue01 symbol keeps the
                // 15.75 by 21.75 box and the zero offsets.
                return new PictureMarkerSymbol ()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEeUlEQVRIS52TeUybdRjHX3VOCQbkKqXlRqZyYyVcmcjGIBohDKOZzjtGjdnUrQM2jlJayjk2gu72AP1jMSbGzMzEjXF3UtoyGFDWAZ2DHco/EzXxIPPx+b68RcpKlvkkn/z6e75H370rwmqTWTeUnFVn1WY3WPs3NJjnmPnsOvNcVr2lP9NgrUrVW5Mk6+1HpbNEZ9Zavsltsv713OEJerXdQW8dn6W3j1+hN/l8uc1BRQdtlMN6qt78NfxS1P2otOZN62tNVzcfstMrX3DB51foxfZZeuGzWdripG2WtvJ+K+/zD1ygdP3A1fgKU45U4TpJVYOFmbXW3zYfvUTPc7Dokxkq/HiGCo5eFsmXeObIIgXHZqiI9fzDDkrRWX6NqxwokKoWJ6byhziVzjT/NBvyj/x4x+R+NE2JmoFf0CNVCkJs+dlv1++1Ue6BS5Td+v/IaByndbuNJ8TCdXuMqgSNaSGrdZoyW6Ypfd+UC3kHHWS7/gdh8HmlDtKap8RsTPnAQmRpv0qI2t3fkmQYoVQWU/ZOkappcoktbZdp9sbfYiFmw4fTLrqT5AY+ORtfM0wRJf0tQmRpnzGhZpSSGi9SYoNdPJ0YHb/TGD/ll0M3xNKs1ikX3UmswU4J9XaK1Y9SeGmvUQgr6b0WY7BRTK1dJLbuPzL2T1LeIQc1d86Jpbgv1508YrjA8Fljo9DinmtC2K6e+Wg9v+SaCXrYMCEZXGk6s1iatu+iWz2asw8xUdVjFMx9QrC6ay6CL5F6Gws2NtxKQ8dPYmlKs92tHqGzUXj1OIVqR0mp7vpZUBZ3D4ZWDVO4bpwiuDiSTSupl0of41J3OrKhXBqiGSYF9wkKdfenwRVmCtGOsTBGYW6oPX1dLE1snHCrIwuU5WaSc58QtKszT1HaRyHVo6tikErjG21udRDMBHEP+oTAyvP3BO7sNCkqh0jJ7wTiSpylcVzqTkcuiPPoQZ/4VxWg7syRl/TeVGjPk7L6zgnSjFBgcc9N9IiFzpGpO0plJX0k15yjIO2IC4plOHdy/k9Z5Bwhh7xU5Tqy4jPbZcVdf8o1VpLzL+K2sA9+f3XHNqnC7dzlu/3kk/47Tk3Kyk0UyE+xGgFlJoIPfuQW466DJV7wvcz9Xs/WPer/wXfGgLIBkmmGbgF76PDBL+WQXyrHByw9GT9GyUSsUcQm+W47MRFQMUgBKHLCd+yhwyf5kUMePWIxvgELiPhmFZPBPOGR8do7PjtOL/hVWMiv0ko4ccceuuSDHznk0SP+pNYwXkwU8ziTxeCnkcc85f1Ge5/vHiOXWggn7thLOnzwI4c8etDn8qQxDAx4Apg3eqS/9L7PzlP/+Gn4KfnEHXtJhw9+5Fye1PlOH2D8GYiRDP5JyUya97tfjfuWnSWcuEt76PDBjxzyS+8Ugw/4Biw9GBh8mEAm3Ov1Y/t9SroJJ+7SHjp88COH/FLh8sHybgYGvJv7GE/PQl3yg+rvCSfu0h46fPC7LXM3MIpfsjZm41rv904STtyXaW5GEP4FFroDn/6H7wUAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue01.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue02.png
            /// </summary>
            /// <returns>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue02.png
            /// </returns>
            public static PictureMarkerSymbol Blue02()
            {
                // Width and Height fix the marker's shape independently of the embedded picture.
                // Their ratio is 15.75 / 21.75 ≈ 0.724, so the marker is taller than it is wide.
                // If only one of the two is edited, that ratio changes and the picture will be
                // drawn with a different shape. Both values should be scaled together; for
                // instance, doubling gives 31.5 by 43.5 with the same 0.724 ratio.
                return new PictureMarkerSymbol ()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEnElEQVRIS52Te1BUZRjGT2UWQwNxh+UOYQWIMBuDsNlGEpYFAzQ1ltltnGoarGQFlMuy3AU1kNECLAP7gz+cqcbSmdS4oyywCMIubNySmxP9oWRJhfb2PoezO6ysOfbO/OY73/s+z3M+Ps4KtytFaW+EslSniS3TtT9T1j3HzMeWds8p9/a0K4p1eVGFunBJeueSF/QEKUp6vo3fp/vr5eoherN+nN5tmKL3GqZpO6/b6sYp5VMDxfE8qrD7a+glq/WSa7qf3VCinUn+zEhvfMUBx6bptfopevXLKdpiom6KtnJ/K/cTDg9TdGHnzNocbZwUYVnheV1JihLdteTaCXqFjSlfTFLS55OUWHtJJEHixZolEo9MUgrPE6rHKbKg57fQ3M5EKWqpgnPPh8oLtPObWZBQ8/NdE39ojNapO68iR4oUhJDsc99t2G+g+MMTFFv1/4gp19Oa3R0nxMA1ezrkYWrtorJqjBSVYxT9yagF245N0pnhazS/cINQ5yf+EHvLNesPjIre4OzOxYDMdrkQuLu9Mry4n6J4GLl/lOT7RiyYuvK3yJY63O2E+Ky/vGChiSjjlb1ri/rIP6O9UgjIbOsIKxqg8PKfaF2ZUVxNvFAzThXNv1Lq8WlzD3uUsmrU3AspNlLYXiOFFA6QX2Zrh+Cb0TobXGyg4BKjSEjpf9M29jsNzC5QTMWIufdY8TDDa5GBfNJbZgXfXS3zQYV8yUVD9GjxkCSwTto3M+Ip1acuW/SD2PsIE5g/SF6cJ3ipmub8eRNQaOCBgQXW2d5wSQz8Xj9PkQeMFjP/AgP55evJRzNAnqqmXwTP9OYun7w+8ivQkz8HB7DoVjbXjtHV6zeof+Y6KQ+NrJjD68Oh3uo+knGeIFM1H/XK6SZvzSAPBsn3Fp6rHjEHPnnQuGIO4AWe2d3kznmCx67GTbLMNvLOH1iB4uAwXeHAPg7EszWNCS/Gg3OQJ7jlXrzPLa1RK8vtJU++EwxNJB8dE+/RWoWWG8w6+DzYjxzkib8qF1VjnHtG602Z5iJ55t89Hup+cktvuYkcMdBUrqqzma4ZbeSuvkAemn4LZMsw9dz5n7LEBYIPfinKslzTf9zhmt70p7taR+78RdwR1kHvrDqbKkVYrXscd5x82nnn6RHXbC258Sluh0uWlqCDHr4lu2WhiQu+n3nQ7qXSx50/PtXhktVJrureFaCPOXTQSz74zeF4QNOWcWI8Gf9VspBwx9QTQy45XeSCIBO8Rx9z6CQ9fPAjRwzGG9DAEG+WMzHMUzYxb73vsPPMolNODznl6ggr9uhjLumghw9+5Iif1CrGjglknmCUDD6NTczz9u/Utznu6eDQHsKKPfrSHDro4YMfOcizOGkwAwFOAPFGm+jXP3JIO/2Pk5pPySv26Etz6KCHz+Kkpjt9iHFmMAxg8CdFMOvtPziud8w6R1ixl/qYQwc9fPCb7xSFB7wBTRsGAgfGjfGze/tIhUNGM2HFXupjDh308MFvDlxeaN7LQIC7eYCxtU0qiHhY9QNhxV7qYw4d9FbDrBWE4ktWB29cbf/hScKK/bKZlRKEfwHCNxAgwmjm8AAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue02.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue03.png
            /// </summary>
            /// <returns>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue03.png
            /// </returns>
            public static PictureMarkerSymbol Blue03()
            {
                // Every value here is a literal repeated in each method rather than read from a
                // shared constant. A change to the common size, angle or offsets has to be made in
                // all seven factories, Blue00 through Blue06. If one is missed, that single marker
                // will differ from the rest of the set. ImageData is one continuous string literal
                // and has to stay intact for the picture to be read back.
                return new PictureMarkerSymbol ()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEq0lEQVRIS52Te1CUZRTGv8oshgbiDssdwgrkNhuDwBihhJMTDNLkWEa3aapp0JIVUC7LHQS10LIUS8Fq/MOmi43NpMZ9lWV3EQQWNlhALjpRQah5Ce10no9vmd2AHDszv3n3Ped5nu/dd78VFquY8vbw2HJdQVyFrmVVhWaCmY4r10zE7tC2xJTq8iOLdWGS9M4lL9IGxJRpv03Yqbv5/P5eeqV2kN48OkpvHR2jN3hNrRmklI/1FM/zyGLN19BL1oVLXqB5emWZenzdJwZ6+XMOODJGL9aO0guHR2mDiZpR2sj9jdxP3NdHUcWt48G56ngpwrLC8tuSY8p0V9ZVD9F6NqZ8NkLJn45QUvUFkUSJZw/MknRwhFJ4nrh/kCKKtJeX57UmSVGzFZh3drm8SD29lgWJB4bvmoSPjBSqbP0DOVKkIATlnPl+5S49Jewbori9/4/oyh5atk11XAxctl0lD1GqZ2L3GimmykhR7w9YkHpkhM4O/UmmqmmdnKdZsXtA9AbmtM74ZbXIBf9tLVVhpZ0UycOIXQMk39k/x6oPjTR9/RaNTv3FP9AF2vzVuBi8p+FXC114Ba/sDS7pIN/MlirBL6tZFVLSRWGVP1NohUFczVl/eJjSjo3N7VWDV6n70nULTVCpgUJ2GCiouIt8sppUgndm08XAUj0FlhlEgsr/m2bjVRHz3mOlfQyvJXryymi8KHhvbZwOKOZLLumlR0t7JcHCpH8z+/WxmvcD2PsI41/YTR6cJ3go6id8eeNXrOeBngXz2VAzJIahmgauUMRug8Xct0hPPoU95FXQRe6K+l8E94yGNq/8DvIp6iFfDvZj0WKsrTbS8ORN+kI7adGH14tDPZUdJOM8QaZoOOSRqyHPgm4edJP3vwit7BUx7ctOXRJPbN6DF7jnaMiV8wS3rXVrZFnN5FnYNY+UQ0Yx4LvuKQqu1FPMnj4a+v0GNfRfFvfmWg/GjXOQJ7jknb/PJb1OLctrJ3e+EwzNSf1yiDrGr4nhU9duUa3mN4rmcHMNfG7sRw7yxH+Vk6Iu3jWz6bas4Dy5F949bspOcslovI0cMdBUzorTWc6ZzeSqPEduBZ0WyMww9Vz5R5nlHMEHvxRlWc4ZP21yzqi/4arUkSu/EXeEddA7Kk6nSREL1j32m0485bjlZL9zjppc+BSL4ZStJuigh2/Wbllo4oLvZx60ea78ccf3flA5ZbeSs7J9HuhjDh30kg/+uXB8QNOacWDcGd8lsqAw+7TjvU65beSEIBO8Rx9z6CQ9fPAjRwzGE9DAEE+WM9HMk1bRr75tt+XUjEOulhzydIQVe/Qxl3TQwwc/csRXagljw/gzTzCxDF6NNcwztq/XNttvV3GolrBij740hw56+OBHDvIsThrIQIATQLzaKuqld+3ST/7toORT8oo9+tIcOujhszip6U4fYhwZDP0YfKVwZoXtO8d67LPPEFbspT7m0EEPH/xzd4rCBzwBTSsGAjvGhfGxee3gB3aZDYQVe6mPOXTQwwf/XKB5oXkvAwHu5gHG2jq5KPxhxY+EFXupjzl00C8YtlBBKD5kaeDqpbabTxBW7M1mC5Qg/AO7Xg4VP3wrnAAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue03.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue04.png
            /// </summary>
            /// <returns>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue04.png
            /// </returns>
            public static PictureMarkerSymbol Blue04()
            {
                // ContentType and ImageData must agree. If the embedded text is swapped for an
                // image in another format, ContentType has to be updated in the same initializer,
                // or a reader that trusts ContentType will misread the data. Url is stored
                // separately from the embedded data, and nothing in this method checks that the
                // two describe the same picture.
                return new PictureMarkerSymbol ()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAElUlEQVRIS52TfUzUdRzHf5VZjAbxdBx3PBNWPAldjKcZoQTLgiGtVtqDuVataaUnoDwcB8fx6AOjNMEsqTX+aGvN0i1Fnk857g5B4BCBU0GtWG2hbtXIPn3eP35HnJw5+2yvfX7fz+f9fv9+/PidcLtKqeqPS62yaNNqLD2ra0wzzGxalWkmtdrck6K3lCboLLGS9M6lKjeHp1Sav82os/z54oFReqPZRm+3TNM7LZfpLe6vHbZR7n4rpfM+QWf6BnrJ6rxUWtMzqyqNV9Z9Mkavf8kBX1ym9c3T9Mrn0/SyncPTtIHnG3iete8cJel6r0QXG9OlCMeKLe3LSam0XF/XdIFeYmPuoSnK+XSKspsuiWRJPN84T/bBKcrlfdYBG8WXm69FlfRmS1HzFVFyOkpVbpxdy4Ksxot3TcbHk7RS0/sbcqRIQYgsOvXdql1Wyth3gdIa/h/JtSO0YofhiBi4YqdBFaMxzqU2TFJK/SQl7ZlYQuZ+G83+/hehcH3rPnH3hOiNKOqdCy3oUQlhO3rqY/WDlMDL+F0TpKobX8Kh07+KgajVH00u2cfVcGdvdMUAheT31AuhBd2GmIohiq09TytrxsS+mOcabWKYwXZD7KkNE0s0kfoxiqkeo0jdEAUXdBmEoPyuqxF6K0VUjolEVjlyzHqNuidvUKPhFzE0ee/4Es1j+nMM9worBeZ1XhWCtnfOhuv4JVeM0qP6UUkwz/rmS2IQet3JGfE6cc95Bw0IZ+8jTFjZMPlznuCvbp8J4UOozsoLKwv+pWviOn0/Mite17T+JIbG7x5z0ICQcisFl41QoHaIlOr2nwVlXkdfYOkABZePUAgHh7IIbGqZf8q1TZPiuVoKfYJD7Ro78AZyaIBmgBScJyjUHZ/5F5soQDvMi2EKkqg88aMY4qw2fnVxQQfgBcoiE8k5T/Db3papKOimgLKh/0Qv3SS61up078/4cQ7yBN+Ss/f5bmszKkr6ScnvBEtn2EOjOPTWHXx+7EcO8sRflY+6LV2e33VToT1LyrK7x08zSL55nTeRIwbaS6ZuLZDld5Ncc4b8tIMOKBZhn8n5nzLPGYIPfinKsWR5J7fI8tr/kGssJOcv4o6wDnpvdetmKcJp3eO55ejT3luPj8uKjOTLT3E7fAqNBB308M3bHQtDvOD7mQfdXqh63PvDYwafwl6SafqXgDn20EEv+eBfCMcFhq6MF6NkQpYpImM9Nx8Z9SnuIx8E2eEz5thDJ+nhgx85YjDugAGWuLOKSWaeckne+K7H1hNzXsVm8iqxEDrOmGMv6aCHD37kiJ/UMsaNCWOeZFIZfBqZzLPum5q7PXcaONRM6DhjLu2hgx4++JGDPIcnjWAgwBNAvMYl6dUPPLYd/9tLw0/JHWfMpT100MPn8KT2d/oQ481gGcrgT4pjEt3f+3rEs/AUoeMszbGHDnr44F94pyhc4A4YujAQeDC+TLDbmwf3euR3EDrO0hx76KCHD/6FwMWF4b0MBHg3DzCurjnlcQ+rfyB0nKU59tBB7zTMWUEo3mR5xJrl7u8fJXScF+2clCD8A9UuEuvK8el+AAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue04.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue05.png
            /// </summary>
            /// <returns>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue05.png
            /// </returns>
            public static PictureMarkerSymbol Blue05()
            {
                // Blue05 takes no arguments and reads nothing outside its own initializer. Its
                // result is therefore the same set of values on every call, whatever has happened
                // to symbols returned earlier. Angle, XOffset and YOffset are all zero here, as in
                // the other factories, so the marker is requested upright and without
                // displacement, and any rotation or shift has to be applied by the caller to the
                // returned object.
                return new PictureMarkerSymbol ()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEhklEQVRIS52Te0xbdRTHrzqnBAPyKlDeIFNh45G6MMCJOGTRCGEYjTrnK4uaZVO3jseAltJSGNtUXJyyTSdoDH9ojG7BxDl5tqylLYMBZRUKystIfCHTzZB5PN/LBVtgLvMkn/zuOef7/d7by0W4WqVXdydnVNs0mTU2wwM1lmlmJrPaMp2x32pI19vKU3S2JEl67VJorbHpVdbPsw/a/nqsbpCebRihFxvH6aXGCdrO57b6Ecp/x05ZvE/RWT6DXrKuXAqN5cGNVebJLe866JmPOODDCXqqYZye/GCcnligfpy28nwrz3OOXKBUnWlyXZk5S4pwr6Tyrrz0KtvslmOj9Dgb898fo7z3xij32PciORKPHJ0n9/gY5fM+p26E1mutv69VmXKlqPmKU51dq9CaZx5mQc7R766b7LedlKg2/YYcKVIQ4ks7T208ZKfsI6OUefj/kXZggNYUG0+KgWv2GRUJavNcxmEnpdc6KfWNYTfOjv5BS6ve9IubZsPrw6I3rtQ0F11kUAgxxYbaJH0vpfBy/aFhUhwccqNz5CIN/HBp2dyV5Bo+2buusoeiCg21QnRRhzGhso+SDnxLiTUO8XTFyKH9HLp07kq83kEJ+x0Ur+ujyKJ2oxBR2D4Vp7dTXJVDJL7anQ7nReqburRs7spd+gsMn5V2Ci9omxIi9rbNxOr4JVcO0p36QUnwLwh1rTrDT8s0sey9g4mp6KdQzhNClS3TUdxE6+y8sLPAne2N+D6d4rWqaUoMxumqidLaKbJigMI1fRSibPlRCClo7Qov76FI7QBFcXA0i/6L3sk/qW141m0GbziHhql7SM55glzZeiK0zEJhmn5e9FPEEu59y0GJBwYX+9ahWRFXDbwgpNRCQZwnBO9t3iwv6qCwir5l5J9wij/3i/5fxb741ITY7/h0bJk2lAnmHOQJgarzNwXuaTbLVd0Uwu8ES1e2fTxKoz9fFsN6+KcjcKkGvmD2Iwd54n9VgLI5K6iw/Ypcc55CKq6fYHUvBRa0XUGOGLhQMuWZIllhBwWpz1GwptcNuQsLsyD+o8xzjuCDX4pyL1nBN7tkBS2Xg9Q2CuIv4pqwDnp/5ZmdUsSKdYPvrqb7/XefHpKVmimQn+JqBJSYCTro4Zu3uxeGeME3M7d6PVp9t/9rXxoDSkwkU3cvA3PsoYNe8sG/GI4LDD0ZPyaEiVolj0/y3XlyMKCsiwIQtAD3mGMPnaSHD37kiMG4AwZY4s4KJo25zyPtuZd9dn8951dmJT+VjXCixxx7SQc9fPAjR/ykVjFeTAxzD5PB4NPYzDzk/UJDh+8+I4daCSd6zKU9dNDDBz9ykOf2pHEMBHgCiDd5pD79qs+e03/7qfkp+USPubSHDnr43J504Z3exvgzWEYz+EnJzAbvHZ8M+JZ0Ek700hx76KCHD/7Fd4rCBe6AoQcDgQ8TyER6PX/8TZ/CVsKJXppjDx308MG/GOhaGN7IQIB3cwvj6ZmnTb5d+RXhRC/NsYcO+hXDVioIxZusjtu02vuVJsKJ3mW3QgnCP4hbDl4g1tquAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue05.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue06.png
            /// </summary>
            /// <returns>
            /// http://static.arcgis.com/images/Symbols/Numbers/blue06.png
            /// </returns>
            public static PictureMarkerSymbol Blue06()
            {
                // Blue06 is the last factory in this group and uses the same 15.75 by 21.75 size
                // and zero angle and offsets as Blue00 through Blue05. Any new numbered marker
                // added alongside it should copy these shared values so the set stays uniform.
                // Only its own ImageData text and Url should change, and ContentType should stay
                // in step with the format of that embedded data.
                return new PictureMarkerSymbol ()
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEp0lEQVRIS52Te0yVdRjH38osRoO4w+EOYQWCsJNDICMQYbUgxNUqu5Br1ZpWegTkdrgc7lqhYSKUSY3xR1srnW4pcT/IgXOQ6wECDgrCilWKOa2hPT3fl/fgOXKcs2f77Pf+nuf7/b6/8+NFuFNFlfaGRZfq8mPKdR2x5T3zzEJMac98dJm2I6pYlxeu0oVK0ruXvFAbEFWi/SF+n+6fl6pH6K06A73bMEPvNVykd3h945iBUr7QUxzPw1U930MvWS2XPL9n88YSzeyWw2P05rcc8M1Feq1uhl79eoZeMXJshrZxfxv3Ew+NUoSqazY4RxMnRZhXaF53clSJ7q8tNVP0MhtTvpqm5C+nKanmgkiixAtHlkiqnaYUnidWG2h9ofbK2tyuJClqqQJzz66VF2oWnmdB4pHz90x81SStU3ZdRo4UKQhB2Z0nNu7XU/yhKYo5+P+IrBimNXvVx8XANZlqeYhSsxh9cJKiKicp4tMJi5SdmSdUVdvvK2YbPpkQvYHZXYt+GR1ywX9vR2VocT+F83D9/gmS7xtfQeznk7Rw/QZ1Gq6Kz7fPw8p5ZW9wUR/5pndUCn4Z7eqQokEKrfiF1pWPievt1J79Qzxlav20xXlQ8RiFlI1RkGqQfDLa1IJ3ettcYLGeAkvGRIJKzUk4bBADT+mvrJgZeaJ4lOG1SE9eaa1zgvee1oUAFV9y0Qg9XjwiCW7RPnlVDDXW4Nx1erF2ykwTwN7HGP+CIfLgPMFD0Tzvyxs/lZ4HehbcIrFmUgyq1/5JsVV8t8zA7DW6fO2Gmc63UE8+BcPklT9I7orm3wT3tJZur7w+8ikcJl8O9mORkbLGX8XQaA4z9rY3XBB7WI09eL041FPZRzLOE2SKlqMeOT3kmT/EgyHyNiHzxKwY8PSBseVeav15sbf1qGG5By9wz+4hV84T3PY0Jcgy2smzYHAFUQdG6RL/1B+HLlFwhV7c9/HPB9ibaj0YN85BnuCSO/CAy+4mjSy3l9z5TjA0ZXP1uBiKMr4APVMNfG7sRw7yxP8qJ0VTnGt6201Z/gC5F9w7bsp+cklrvYkcMdBYzorGDOf0dnJVniO3/H4zZCYYe678R1niHMEHvxRlXs5pP+90Tmv+21WpI1f+Iu4K66B3VDTukCIs1n32O08+67jr9LhztoZc+BR3wilLQ9BBD9+S3bzQxAU/yDxss7X0ScePT6mdsrrIWdm7AvQxhw56yQf/cjge0LRmHBh3xneVLCjUfsfxEaecbnJCkBHeo485dJIePviRIwbjDWhgiDfLmUjmGavI1Pftdp1ZdMjRkkOujrBijz7mkg56+OBHjvhJrWJsGH/mKSaawaeRwDxnu72u3T5TzaFawoo9+tIcOujhgx85yDM7aSADAU4A8SariNc/stt9+l8HJZ+SV+zRl+bQQQ+f2UmNd/oI48hg6MfgJ4UxG2w/+G7YPquTsGIv9TGHDnr44F++UxQe8AY0rRgI7BgXxsfm7drP7NJbCCv2Uh9z6KCHD/7lQNNC834GAtzNQ4y1dXJh2KOKnwgr9lIfc+igtxhmqSAUX7I6cNNq2w9PElbsTWYWShD+A6GqEuIWDwapAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue06.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
        }
    }
}
