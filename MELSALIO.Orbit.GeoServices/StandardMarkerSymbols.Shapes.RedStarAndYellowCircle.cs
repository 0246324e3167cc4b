/*
 * Supplies ready-made picture marker symbols through static factory methods in the nested partial
 * class StandardMarkerSymbols.Shapes. Each method builds and returns a new PictureMarkerSymbol.
 * The symbol carries an embedded Base64 image string, its width, height, angle and offsets, a
 * content type, and a hosted image address. The class holds no fields, so calls share no state and
 * need no particular order. Because every call creates a fresh object, a caller can change the
 * symbol it receives without affecting other callers or later calls. The partial declarations let
 * the members of StandardMarkerSymbols and Shapes be spread across more than one declaration under
 * the same names.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    /// <summary>
    /// Marker symbols are typically used to mark points on a map. In ArcGIS Server, there are simple marker symbols, which
    /// are vector markers, and picture marker symbols, which are PNG, GIF, or JPG images.
    /// With the Standard Marker Symbols collection supplied in this branch, you don’t need to provide your own symbols. 
    /// You can use the symbols in this collection to start visualizing your data right away.
    /// This collection is arranged into the following sections, which each contains the named markers listed below. 
    /// </summary>
    public static partial class StandardMarkerSymbols
    {
        public static partial class Shapes
        {
            /// <summary>
            /// <image url="http://static.arcgis.com/images/Symbols/Shapes/RedStarLargeB.png" />
            /// </summary>
            public static PictureMarkerSymbol RedStarLargeB()
            {
                // A new object is built on every call, so adjusting the returned symbol, for
                // example changing its Width or Angle, never alters what the next call to
                // RedStarLargeB returns. ImageData holds the whole picture as Base64 text and
                // ContentType declares it as PNG, so any replacement image string must stay
                // Base64-encoded and of the type ContentType names. Url is a separate hosted
                // address set next to the embedded data. Width and Height are both 24.0 and the
                // angle and both offsets are 0.0, so the marker is square with no rotation or
                // shift set here. PictureMarkerSymbol applies these values.
                return new PictureMarkerSymbol
                {
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAYAAACqaXHeAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAZdEVYdFNvZnR3YXJlAEFkb2JlIEltYWdlUmVhZHlxyWU8AAADImlUWHRYTUw6Y29tLmFkb2JlLnhtcAAAAAAAPD94cGFja2V0IGJlZ2luPSLvu78iIGlkPSJXNU0wTXBDZWhpSHpyZVN6TlRjemtjOWQiPz4gPHg6eG1wbWV0YSB4bWxuczp4PSJhZG9iZTpuczptZXRhLyIgeDp4bXB0az0iQWRvYmUgWE1QIENvcmUgNS4wLWMwNjAgNjEuMTM0Nzc3LCAyMDEwLzAyLzEyLTE3OjMyOjAwICAgICAgICAiPiA8cmRmOlJERiB4bWxuczpyZGY9Imh0dHA6Ly93d3cudzMub3JnLzE5OTkvMDIvMjItcmRmLXN5bnRheC1ucyMiPiA8cmRmOkRlc2NyaXB0aW9uIHJkZjphYm91dD0iIiB4bWxuczp4bXA9Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEuMC8iIHhtbG5zOnhtcE1NPSJodHRwOi8vbnMuYWRvYmUuY29tL3hhcC8xLjAvbW0vIiB4bWxuczpzdFJlZj0iaHR0cDovL25zLmFkb2JlLmNvbS94YXAvMS4wL3NUeXBlL1Jlc291cmNlUmVmIyIgeG1wOkNyZWF0b3JUb29sPSJBZG9iZSBQaG90b3Nob3AgQ1M1IE1hY2ludG9zaCIgeG1wTU06SW5zdGFuY2VJRD0ieG1wLmlpZDo0QURGQTcwQ0QyN0QxMUUwQUU5NUVFMEYwMTY0NzUwNSIgeG1wTU06RG9jdW1lbnRJRD0ieG1wLmRpZDo0QURGQTcwREQyN0QxMUUwQUU5NUVFMEYwMTY0NzUwNSI+IDx4bXBNTTpEZXJpdmVkRnJvbSBzdFJlZjppbnN0YW5jZUlEPSJ4bXAuaWlkOjRBREZBNzBBRDI3RDExRTBBRTk1RUUwRjAxNjQ3NTA1IiBzdFJlZjpkb2N1bWVudElEPSJ4bXAuZGlkOjRBREZBNzBCRDI3RDExRTBBRTk1RUUwRjAxNjQ3NTA1Ii8+IDwvcmRmOkRlc2NyaXB0aW9uPiA8L3JkZjpSREY+IDwveDp4bXBtZXRhPiA8P3hwYWNrZXQgZW5kPSJyIj8+RVLyfQAADBxJREFUeF7tWwlQVdcZviBqXQNu4BIXNICACAoSjcYFxRobI+6aRGWIiTKpTWprjLbVYBO1jrEuo2OlGqtxCxocbE1tZmpSRx2NKy4kKIgaqUqAqtG4/v2+8+55uV4FXtL3kCp35pv7uO/cc8/3/ds55z4MERWeZzzW5Gn4SgEeZ/ev9IDKEKjMAZVJsLIKVFaBMmaCxiNylGToMkPgEeFfIs//WQAvLy+D8Pb2VvDx8TGqVq1qVKtWzahRo4ZRu3Ztw9fX16hXr55Rv359o0GDBgr8fOvWrZ4Q2MsK3q/7Yr/uOjzmAVbyVapUUQKQfM2aNY06deoYfn5+irC/v78REBBgNG7cWOH69eutMCi5ePFia5CsCvgA3hSD/VCE/wsBOFBNXFue5OvWrausTuIk3LRpU6NZs2YKJHn79u1VFABCrMHfTwC1gZ+YQnhpAewiaI/TZ1c9xGMeYCdfq1YtRZ4uTouTePPmzY2WLVsarVq1UiguLg4keVm3Up1mzZrVDUSoTH2gJj3BGgZ20vo7nl09PCaAtnr16tWd8U6Xp9VpbRJv3bq10aZNGwWn9Y8dFnm+q0jmQcnLy/srrncEAoF6ZkgoLygLD10AEtdW1y7fpEkTo0WLFkZgYKARFBRkBAcHGyEhIQpO68+YJDIAAkx9XXlBQkLCKyATCzxp9wItAr3NjocuABMds7x2eVqdbk5rk3BoaKgRFhZmhIeHf2/940dEBvV0CNC/M7zggOzfv383GjwPsCFDgYlRJUQdZkywdjx0AaxWZ6xrq5M4SUdERDjhtH7KZJHBvRwCPBcr8tYE5QVxcXFvgRDzQXPtBZowQ80Ofufq4bEcoBOdjnW6Oy1O4lFRUUaHDh0UnLF/IlNkWPz3HkAB+nQUObJf9uzZ8wXaDbR7gc4zLK9W8Lqrh8cEsLs8rR4ZGalIR0dHO3Hu3Ll6d+/eLZZ3p4gM7eMQgEmwXyeHAL96Va5du/YdhJxo9wKSZq7R0CJUCAGs8W4nHxMTYxC0PmZ9KZJ1VGRkP5Ehcch63SHAMxAgRqR3B5Fe7UUOfyHp6emfov0LQJhZEejnXiTPmSXPFUoAlji729PyJN6pUyd1Ruz7Oaz/tsjwvo74f6GbyM+6iPSlAFEiPSHAL5O0F/wcpJ8BODfgvEAJYCdfIXKAzvY64WnXL936PRzur+M/LlKkR4RI9zDlBVu2bPmHWRFCcfYDlBfQ8nR7nRgrxETI6gFINL5c4GCam3jnzp13YPV0fP5MpXjGvk5+tD7Ln9X6PcJFng0VeTNRNT9z5kxWfn7+58gdf8R6YUJhYWEflMoGEKIKxSB+yFrBrUmwRJJq6DjyckXF+8frRFYvF/m9mfisrm+NfU2+W1uRbiEib4wVWTRHZOVSkUP7RLKzdM/qfPPmzX9hDZFx+fLldyHMuEuXLvU2vcQpjr06uEMAL3Qy3zmSnJMiRw+JbMCaZuUSEc7skl92WJlxrsGMz6THrE/L68THzK9c37Q8iXcJFukcJPJ0G6C1SCyWDJ2waIxuKdKxuSNsXhshMvcdkaXvi+z+XO4ePihXr15VgKcsAXEuqqrrsDG9xS37AXQ7H6j/FyVC8ouODE5XJilOagY+i+yO+CZZDf7N6xw82/IeO/mumrhJOgaENekOzUSingSaOhBJNBGJMDGkjxQVFUlWVtYWjC/ITJxcT9SwiOA2Aaqh0yfgcqly5bLI+JEOMoxl1nMSZGanICSszoAiju/jo78vebQ8XZ7kaXFaWxFvIULSingJpNuBfLvGqCa9pTA3R7Zt2/YJxjUIiAMiAc4kucTmeNWuiltCwHQtJqK2GRkZf1AijBvmqOF0Z9ZzCkKiFIXgZ17jd9ZsbyVvdXOrxa3WBum7IH07vLHcAm4kxMmFr76UKVOmkHwKMAl42RShLc4cJ0PB7QJwoRIC9E5NTV2hwmH27xwZnFZlOaMgWhT9WZc5ttPxzjjX5B9kdbq5hfh34QFyLSxArkwazyohycnJ+zCO1cBiYDqQxHGZ4+M43S4A63FdoAXwNDB8wYIFG5UI701zuDPJ0bokaoXO8Ex0D3J5Hec2q9PiN4BvSRwoevM1ycnJkaSkpGN4/lZgHbAQmMzxmOPi+DhONX8A3BYC3ILhthXVZcLpAYyeP3/+JiUCZ3q0KgmSqEZpmb1El3e4O61+FcSLQ/3lmzfGSXZ2tiQmJh7Hc7cBHwFLgd9wHOZ4OC6Oj+NUe4zuEoD9sDN2StfiQ54CuHx9ySkCaz7dmklNg3/rzM4kx5JWWqIzY/26tjrIF0wcx0wvY8eOfRD5l8xxcDza9Z3k3SmAXQROU7mrSxFedIowEyKwjCmA8H2k7WUN2V6XNZO8tnwRyF+a+IoiP2bMGDv5aXyu+XyOg+Ohce4h724B2J8Wgg/zBbiXd68Ik7HJcY+lLaSd9dxS083SZnV7kv8maYQr5Pl8jsOZ9PQg9dkdZdDeZ4kinDx5MkeWLzRreRnEzUx/B5ZneaPb65gvaOsv+TOnSVpaWiEexnKXBuiY15Yvk7ynPKBET1AJkVPW0mZwpsVJXGd6VeJ0wqPrU4Bh/eTo0aP4JYORDvwZmAEw4dHjXCLvUQHMFRmTI93Pb/r06T2xCsSMEDPAB01dbRMaXdtp9cuhKHNMeCCuyIc0kvPdIyUzM1Ow8ZKB/t8HJgB9AGZ7HfNlvkPzVAg49+0xGCXC3r17E6S46H7yFuKs63R1XdtZ4lS8m+QvmuS/hgDngGO7d0t8fPzf0T9nfCMAvkPwLy3myysH2F9kVsHCZLbs22UKYC5YbG5utbYmTYtr4udBmuTPBjeSM0D2hjWSkpJyEKRY7wcC3C6j9bn8denwuAeYoeB95cqVD2V1qmPVphKcI8atya000rS4Jk7yecENJXfOTFm2bFk2mP7WIoAvPrv8bszjAphm8IEAO2XOdJN8E0VeJ7dCq4u/niS5aevkbHKicnOS1YQVaQtOT0qWzZs3/9sMgaE4RwCc8Lj8YsCjAli2pqpip0YkaahaxGjLM7PT6jqr56St5TuAW1hH5O/atevWl+tXS+7gvpID0nZQiDx8d+TIEVaC2QArQLSZA1x+MeAxAaz7chhkEHdmpGtbYXljhid5Wv7S8Ofk9Kb1KqNjCZuLLe5/gsQneJW+ferUqV8dOHBATny4SnIGxcuppxoqaDHyOgYqAbD7nIp7xgFdgKZmEny4OcDydK+zZ88O//b81yruOalhlv9Pr45yLv0jOXHihCxatCgfL1J24h4uZD4GuJL7AFiBMpeG73Ow8amEyO3WXgmgPAA4vme3jB49+m9oyy3zHgBXfGrL3BUFPOYBVgGwJ/fezc8+Vda/0TtGilYsk1OnTsmSJUvO470hiXM2lw6sBZYBc4EZALM7z3PxbnHt4sWLT9EjTi6cJ2cgBHMDwwa/I+Crs18DPwX4rr1ORRLAG1tlW29kbJLra1YItrNl+/bt5/GSZIdpce7Z0eJ/AuYAXL/zlfgwIME8829enxMbG7sJU+ALdP3Ti+dL3qpU2bhx42lTLL454q6PL+BSJSgPD/CBAJkFBQVy6NChY6NGjfoAg2PMbgDWA8tpYeBtkzhJcDobCbCu88y/eZ1CsN3c/v37b8WLkgtcDe7YsaMA12aYYrXH2eVKUB4CVEMIZMJ9X8XARpqWWoAzFy/zgKkAv6O1SZSkuXnZEOAuLs/8m9f5PduxPe+bN2DAgC07d+68aPbL/vVskBufZR7lIQDXAgFAFDAE+AXA9TotOR4YDHQH2plE9e+B9C/EeGZS43UKwXZsz/t4P/thf+yX/fM5fB6fW+ZRXgI0wkhowXiA+3NcsnK7mr8HpMsyc5NgLYCErRsXereJ1/k927E97+P97If9sV/2z+fweRVGALqirzloWqczwN/8kEArgC7OtzZsd9+ODa7pQwvBdmzP+3g/+2F/7Jf9Uxw+r8KEAKeldGHGM19r0415JgGWKw5Uv7uz8C3xI4Vge97H+9mPtV8+h89zaTpcHiHAAXMw3I2l5QgOkC76Q4jbFdFCsB/2p/t2/qjSFTXLSwDtviSs3dylmZoLJNjPj+6/PARwgcPDa/KjBSjpxkflepk/l39UiFZ6QAn/GVPpAY+6i5fF77H3gP8CPrDyH104F4wAAAAASUVORK5CYII=",
                    Angle = 0.0,
                    Width = 24.0,
                    Height = 24.0,
                    XOffset = 0.0,
                    YOffset = 0.0,
                    ContentType = "image/png",
                    Url = "http://static.arcgis.com/images/Symbols/Shapes/RedStarLargeB.png"
                };
            }

            /// <summary>
            /// <image url="http://static.arcgis.com/images/Symbols/Shapes/YellowCircleLargeB.png" />
            /// </summary>
            public static PictureMarkerSymbol YellowCircleLargeB()
            {
                // This mirrors RedStarLargeB: Angle, Width, Height, XOffset, YOffset and
                // ContentType are identical, and only ImageData and Url differ. The two markers
                // therefore share the same 24.0 by 24.0 size and zero rotation and offsets.
                // Editing one shared setting in only one method would leave the two symbols
                // mismatched. As with the red star, each call returns a separate instance, so
                // callers may change the result without touching other copies. If the image is
                // replaced, ImageData and Url are set independently here and are not checked
                // against each other.
                return new PictureMarkerSymbol
                {
                    ImageData =
                        "iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAYAAACqaXHeAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAZdEVYdFNvZnR3YXJlAEFkb2JlIEltYWdlUmVhZHlxyWU8AAADImlUWHRYTUw6Y29tLmFkb2JlLnhtcAAAAAAAPD94cGFja2V0IGJlZ2luPSLvu78iIGlkPSJXNU0wTXBDZWhpSHpyZVN6TlRjemtjOWQiPz4gPHg6eG1wbWV0YSB4bWxuczp4PSJhZG9iZTpuczptZXRhLyIgeDp4bXB0az0iQWRvYmUgWE1QIENvcmUgNS4wLWMwNjAgNjEuMTM0Nzc3LCAyMDEwLzAyLzEyLTE3OjMyOjAwICAgICAgICAiPiA8cmRmOlJERiB4bWxuczpyZGY9Imh0dHA6Ly93d3cudzMub3JnLzE5OTkvMDIvMjItcmRmLXN5bnRheC1ucyMiPiA8cmRmOkRlc2NyaXB0aW9uIHJkZjphYm91dD0iIiB4bWxuczp4bXA9Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEuMC8iIHhtbG5zOnhtcE1NPSJodHRwOi8vbnMuYWRvYmUuY29tL3hhcC8xLjAvbW0vIiB4bWxuczpzdFJlZj0iaHR0cDovL25zLmFkb2JlLmNvbS94YXAvMS4wL3NUeXBlL1Jlc291cmNlUmVmIyIgeG1wOkNyZWF0b3JUb29sPSJBZG9iZSBQaG90b3Nob3AgQ1M1IE1hY2ludG9zaCIgeG1wTU06SW5zdGFuY2VJRD0ieG1wLmlpZDpEQURDNDEwQ0QyOTkxMUUwQUU5NUVFMEYwMTY0NzUwNSIgeG1wTU06RG9jdW1lbnRJRD0ieG1wLmRpZDpEQURDNDEwREQyOTkxMUUwQUU5NUVFMEYwMTY0NzUwNSI+IDx4bXBNTTpEZXJpdmVkRnJvbSBzdFJlZjppbnN0YW5jZUlEPSJ4bXAuaWlkOkRBREM0MTBBRDI5OTExRTBBRTk1RUUwRjAxNjQ3NTA1IiBzdFJlZjpkb2N1bWVudElEPSJ4bXAuZGlkOkRBREM0MTBCRDI5OTExRTBBRTk1RUUwRjAxNjQ3NTA1Ii8+IDwvcmRmOkRlc2NyaXB0aW9uPiA8L3JkZjpSREY+IDwveDp4bXBtZXRhPiA8P3hwYWNrZXQgZW5kPSJyIj8+oVn7RwAACc9JREFUeF7tmnlsVNcVxi8GU8lVWRKxFCpqQAWxVqyqIvWPRFWRooKCKEJq5aRVkSohpXVVsQT+qFuR4gQqCKqSqpFaKCVKarckoSwpYGwDxmC84Q0vGJvVNsbjfakxp+f3/O7kzTAmjqXOGDwjfZrxzHvvznfOd75z3h0bETEjGSOaPImPBmAkyz+qgGgJRD0gaoLRLhDtAtFJMDoKj2gfGNHkhzwJmqfgMVhzH5ICngL+g+Y16AO9EfUGYOLEiWbKlClm+vTpZubMmWbOnDlm/vz5ZtGiRWbJkiVm2bJlZvny5WbFihUOurq6Zj58+HBtX1/fb3t7e39n0dnZua6hoWG2XnuMIkYxCowbN87ExcWZsWPHmtjYWDNmzBgTExPjYNQoDgn9CJsCJk+eHEB+wYIFZvHixWbp0qUO4ZUrVzqk9QvtffToUY0+P/Ghgalta2t7Nzs7e55S+4obECcYkB89evTwCsC0adNMfHy8P/Ne8hBXQgdg3NfXJj3NH0hb/S+luWahNF+PkabrRnxVLqrjpO3uT6Tb9770PWxxgtTS0vLh0aNHFyv5OEWsVcYXZR9NhE0BM2bMMLNnzzbz5s0LyDwy1y/hg3jH/d+Ir3qqYpISH/8Y+aZKIw4qjDwA5Uba636ugWgWvU5rfn7+z5TTc24gKJGBte9WRNgCQN3PnTvXLFy40Kl5vhz1TQZ72zOkpWaJS/45Jf7VwKxb4kHkm64ZaVQQkP+2fuqoobq6+o967a8rvqYY6/GJkCYQtgCQfUwP6XvJdz74w6Cz7mResw4s+Qdl+reisdRIR90vnCCUlJT8Wdf4pmKC6w/WLB8LQtgCgOtb43NlL52Nu5U8GUfuYwOyHkrulngo8gSgsUrl4t4mJwgpKSnblC3dYqInCJELAPInAK7T+3rbzzpSDybuC1HngyEO+fvFRhqKjHT5UqS9vb0jISFhvRsElEA5POYJYVMAAeALaPYP9vW1SvONbwXWubq8NbhQUqfWrdyt5G3W77vk668auVdopE6fO9vrJCcnJ0PXfMEtBzzhMWMMWwAogebm5lnIs71h6+dtzRIfwOBCkkburuSDyd/JM3Ir10h95SvS2toqq1at2qTEl7vGSJvED/yPsAWA7Os09w7Z9/f0EHIPru+AbHuIO5L3Zr7ACORvXjFSc9lIdbYq6kGN6HyQrmu/rGBgokUyJ/hLIawBYMLr9v2lX+qDIO9kOYi0lzg1j9zvecjfuGTk+kUjlRc0IJVJUlFR0ayEf+qWwjf0GRWEPwDM78ifKS54mLEm521pAxJ3sw55p+ZDkK84b+TaOSNVed+Ruro60XuM3yvpH7gqwBDxAucRLgWM0vpfTwCQv53iBurntr792fbIHeJ+8mp4XtmTeciXZRopTVdk6Od37simTZtSlOurihWKqQruHRwVhC0AHR0dbxIAO8h8KfIuaS95pH83v9/wbM0je8iXnDVy9YyRglNGamtrZd++fZeU6+uKFxXx3jIIVwBi1JF3EQBMbsBBxnX24Dq3xG3mg+sew6vK6pc9mYd8/n+M5H6mXlCRIbt3785V0gxGlAH9eLzC6QbhCsAYn8/3FgF4Uj+H+EDkGXCA7fXe7CP98mDyJ43kHNfAVFVJcnJygXJNUvxQsUjxvPWBsAWgqanpbacE3Lk9lMPbtubNuJc45G32b6v0a3P62x11T70XpbmZV/KXjxnJ/rcGprxcdu7ceVUJv6n4kYI7sUnhDkDstWvXXrMeENLk3DoPJmxJO8TV9Lyub6VP3RcreWo+1yV/8aiRLA1AaWmpbNiwIVMJJysSFAxFkxXMA2ErgdiDBw8uIwDNt77XP8B42pmVNiT9RCHrEoa0JU7mGXbo97buMT2HvNY8mYf8hU9UAaeWSnFxseit+CeRDgB9d1J3d/edzgdv+9uYN6vUNKCtBQPSuL13yvOSLzz9Ofksl/y5j9UDMn8laWlpnbr23yNdAgTg+ZqamkO9PY0BUrbkLEFIAurbgjZnW52d8nB8Mh9M/rxmPvOIkfR/GsnLOye7du2q1rUPRNoEaTnjd+zY8VJPT4/cv7E2IKPImXoOBQgDMm4nPAzPW/OXVPZkHvIZ/zJyNtXIuZMviW6RiW7Fnda131dEtA0ydTGDx5eVlZ1ob70rN1XSELbkGGIgaEFbA2Qa2OkO4rbPXzlhBPLUO5In62eUfJo+5+Sky969e+/omqmK/YqIDkIEgPFz6saNG9c0NjZ23L/1t4CsOgQ1s84I6wKJQ9iSRu7OgOP2eGt2SJ6sQ/7MP9T8Mt6SzMzMXs1+uqf+IzoK03HwgQmKefv379+pc4HUFL/mJw1J+jjZhSiuDiCc5051ZNz2d7LulfzplH7ymSfWshEiq1evLtC1jijeU2xWRPRmiADYMuCW9IXU1NSP6+vrpaogwU/aS5YsQ5hpDtJI3WbcGp0366c/0vo//opcvnxZtmzZgvEdUxxScCcY+dthNwAMH2xKsDnxss4GJ2/fvi3XS/8k+bQyV9pewrat2TrH5Gytk3GIn9LsZ51Ndshv3rwZ8icUHyneUSSylrtmRDdEUAHdADNk356JbH1iYuIhnRK7qyoLpODC9wMybUlT49bdqXPk7hD/UINx7EW5ePG0ZGRk9KrsC13y3P6+q3iDNdy1WDOiW2K2DPACNijZt2fD8sf6W8Gew4cPl+nujZSW5Eh+1q+dKc5b45Y4z+lHvy3nT70u2dlnnKzv2bPnnv7oet6VPZmH/A6u7a7BWpHdFIW9+8AL2KKeoGDf/rvuF31Dd47/qvfuZergHUVFRVJYWOj08ry8PMnNzZUrV644Bgfp48ePdyUlJd10iSN5DI+aR/ZkHvJcmzVYK7Lb4p4A8JJSoC3yowVfECUg1UQFpvXerFmzjqxbty5Lh6fy7du3V2zbtq1q69atVWvWrMlT0mx3Y3KfKujzjLq4PedyDa7FNYfPDyNBAUAFNghkB4niCZgVjk3b4vaVAYYp7oBL8gN9BhDmPT7jGI7lHM7lGlxreP00FhQA/rRBQJrUJyZFdyBz9GwGF6Y3RtgklyS3tADCvMdnHMOxnMO5XGP4/TgaIgD2LQKBMeLQtCnmBEiwgckeHsTYyWEzg/t5wGve4zOO4VjO4dzh+fP4EwLAR1YNzAkEYoKC3dt4BXt4bGOxk4O0Aa95j884hmM5J+AfJL5gTefjcG2JDea72EBYRWCSEGIDkz08trHYyQG85j0+45iAf5EZ7GLDMQDe704grDIoEYBCgP3b/09SX4a099jhpoCh8hjyef/XAAz24k/DcYM2i6eBzFC+YzQAQ4nas3ROVAHPUjaHwiWqgKFE7Vk6Z8Qr4H8afG2GJ3zpmQAAAABJRU5ErkJggg==",
                    Angle = 0.0,
                    Width = 24.0,
                    Height = 24.0,
                    XOffset = 0.0,
                    YOffset = 0.0,
                    ContentType = "image/png",
                    Url = "http://static.arcgis.com/images/Symbols/Shapes/YellowCircleLargeB.png"
                };
            }
        }
    }
}
