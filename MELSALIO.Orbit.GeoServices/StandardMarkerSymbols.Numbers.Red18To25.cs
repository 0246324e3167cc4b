/*
 * Builds ready-made picture marker symbols, with one static factory per method that returns a
 * newly constructed PictureMarkerSymbol. Each symbol carries a fixed embedded image string
 * declared as "image/png", a URL, a 15.75 by 21.75 size, and zero angle and offsets. The methods
 * differ only in the image string and URL they put into the symbol. They read and write no shared
 * state, take no arguments and can be called in any order, any number of times. Every call
 * allocates a separate object, so a caller may change the result without affecting other callers.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    /// <summary>
    /// This class contains static factories for common marker symbols.
    /// </summary>
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Returns a new symbol whose image data and URL are the ones paired with Red18. The
            /// object initializer sets all seven properties in one expression, so the caller never
            /// sees a partly filled symbol. Calling Red18 twice gives two distinct objects with
            /// equal values, and changing one leaves the other untouched.
            /// </summary>
            public static PictureMarkerSymbol Red18()
            {
                // Both ImageData and Url are set, so the symbol holds its picture inline and also
                // names a location for it. Consumers can therefore use the embedded string without
                // a network fetch. If either value changes, keep the two consistent, because
                // nothing in this method checks that they match.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAED0lEQVRIS52UW2xVVRCGNwICoRqUQgtVSouoVJTTHu7FltLCoTZULkKAIEGBcJGGEImXoKIhhgcfbKKJCtoQ9RVCisY3L5EabYQIiIINBZSWUrm1BVo4tON807W3ZzfHVJ3kP+vMzD//mr32rO39kzXNy8lVvN785PiDimZFi/rNF8ofOXj+iYe2N8wdG3HU3u2P2JixTWUP77+4cMLN62uL5dbzC+T2KysC3NwyX649WyjkVXgffFea3M6WZM1WwYZra4ok/sJiubV1kYouNKFE+PG2ZwqkYe4DDadmjipxEmE7Uzx6vgq2tW+IWWFHRZm0P1cqN9bPSYr2jTHp2FQmPI1221pflFnupLqtvmjUeE20XF87S26sK/nPaFtVIKdnZV5Fx0l6Xl3h/QcuPRWxs2p9Ov9/4c8Fj8mJGRnVJnjy8Yyo7hJvWTFNri6bLFeWTjJxqTsmGP+J+ZBP3hI5f9ZyrF07N8jlJVGr1ebiv8wYGfVUvVJHxBKXF+fZeQZFaq0r8+XSoojh9rbl3cH3tllcvvjUXBqitrH0QTmeP7LS058aHNrXWRQ59I12eVTk84+DAnJA9uwMxeIvLzW/87WVVqsjhmiN9/P0EY102jRvnMEef3WRSNWbVoCvA29gIszeecl8+WyPSOMZe0qdHOv06LT0Ru/I1PQWdkDYxDUJ5KMdVu8X9Iz7RpeIgd9nZwt63k9T0ppxEPaTQHa/YUX+WQFulFnlVotLdZW5HAcaenlE9S542m6tDj4DHBJOJipf7RM5cTgcwz7YbqI6RTx+LZ1W6TWzXUj4gIjxQoLYl3tFztUHvr087P1XrV5Hik6rONOYvrGA6AMilijatWO1xciZ4P4PzeVbQR4d9PSKZvY9PCXtB11D3f4t+mgQC+LarZkeBRtRp1dUnE5fu1XacomOVmfPI/i3cGfZiY4J+qa7vKjCRkC8N8DzQR31Tipseh4VumMHR8FE9AZ48FVwk5NIan2+y0ud+eOk4XW/FdwX6qYn9EMk8OBT110eNoIccH/FwF3ZKeNqJw6roZBueoI4eXjwXR31gTh/CA5WDFVkKLLy7uofqclL/ZXZSxTEJ04enuNTRz06JswOBEiyc1QxXVFQkT5ovT5iHCEuCCs+cfKOB5866tGxkeqnuFsxRjFRUahgNGKK0gM5Q77Vb66JsuITd3l48KmjHh30Qp3mKCDQAeTijWkDNx+aPLyLR2fFJ+7y8OBTF+rUP9MURaqCZLaCR8pVTP06MvQ4L4cV38XJw4NPHfXBmWL8YQeCgxQQ7lGkKUZX5wx5W+dRWPFdnDw8+NRRHwgmGsE7FBA4mwGKwe9mpeTqgAsrvouThwc/qVgyg2iblN874M7vo8OEFT8hl8Q87y/Tbfzn+hmpsQAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red18.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Builds the symbol paired with Red19 in the same way as Red18. Only the ImageData
            /// string and the Url differ; size, angle, offsets and content type stay identical.
            /// Markers from the different factories therefore share one footprint and line up the
            /// same way when placed on a display.
            /// </summary>
            public static PictureMarkerSymbol Red19()
            {
                // Width 15.75 and Height 21.75 give a width-to-height ratio of about 0.72 (15.75 /
                // 21.75 ≈ 0.724), so the picture is taller than it is wide. Editing only one of
                // the two values would stretch or squash the embedded image.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAECklEQVRIS52Ue2iVdRjH31JTcYmX6ZZL56ZWLs2zHe/TzbnpcQ2X1zAwMS+k5uhKERRmISIRGhR0oYH1jyCITPongkxd2NAwS8tGpsnmnNdt6qYn9/R8nvN73867jlk98D2/97l8v7/n/b3P73i3s6a5efmKN5ofG3NA0axoUb/5XOXDB84++uCGhjmjIq70znYmNmJUU8VDuy8sGHfj2upSufnifPnjtaUBbjw/T66uKBbyKryLekdNbafLcmapYMPVVSUSf3mx3HxpoYouMKFk+PG2p4qkYc7Ihl9nDCtzEmE7VTp8ngq2ta+NGbGjqkLanymX62tmp0T7uph0rK8Q3ka7bT1Zkl3ppBJ2smTYGE20XFs9U64/Xfaf0ba8SH6bmX0FHSfpefXFQ/dcXBSxs2p9svB/4fz8R+TnaVk1JnhielZUd4m3LJ0iV56YKJeXTDBxqf9BMJ6J+ZDP3hY5e9pyrJ2b18qlx6PG1ebix6cNiXqqvk1HxBKXFhfYeQYktdZlhXJxYcQg27ckgu88l/B3vm9u55srjdtY/oAcKxyyzdOfWhza11kUOfy1dnlU5PNPjcAbkAPSeEpkX03gB7G9u42rI4Zorffj1Psa6bRp7miDvf7KEpHqTSaKrwNvMNvxbuBb7NBXIieOiE6OdXp0Smaj9/3kzBZ2QNjENQnkk7dMg2MJYq2XrSvftxid1n1pgr/PyhX0vCOTMppxECbhQz7emBB1Z2WxmmqLcbOSa2TrCyaol0dU75yn7dbp4DPAIeFUojz7woFp95w7ojpFvH4dnVbrNbNdSPiQDzcYh4+RHO+aj7+6xLhAR4pOqznTmH6xv5M+eN1IqUS5wmY6s8lxdNDTK5rd7btJGd/qGur2L9GxISJ/NvbBDn4R5ODpFRWn081ulbZcpqN1q+sR/Fu4s7yFjgn6prtcUWEr8M/on0CdD3jwnVTY9DyqdMcOjoKJuBOoo14F1zuJlHbXNwXpMw5NGFz/S9H9oW66Qv+IhDrq4SXoYSPIAfdQ9Poo9250bf3jBKiHSTVcQJ08d9Y4HPxDngWAfxUBFliKn4N4ekdqC9J+YvWRBfOLkqXP18OCjY8LsQIAkO0cVUxVFVZm91+grxhHigrDiEyfv6qiHBx8dG6nuir6KEYrximIFoxFTlO/J67df/3NNlBWfuMtTRz08+OigF+o0T0EBHVBcui6j17OHJw7u5NVZ8Ym7PHXUwwt16p9pmiJdQTJXwSvlKybvjQw8xsdhxXdx8tRRDw9+cKYYD+xAsLeCgv6KDMXwmrx+W3UehRXfxclTRz08+IFgshG8W0EBZ9NT0ee9nLR8HXBhxXdx8tRRn1IslVFom1QO6HnPweggYcVPyqUwz/sTV5/3XV5EPpoAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red19.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns a new symbol for Red20, filled with that method's own image string and URL.
            /// Like the other factories it has no parameters and cannot fail on input, because
            /// every value is a literal fixed in the code.
            /// </summary>
            public static PictureMarkerSymbol Red20()
            {
                // ContentType is the literal "image/png" and describes the format of the ImageData
                // string beside it. If the embedded image is ever replaced with data in another
                // format, ContentType must change with it; nothing here derives one value from the
                // other.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEIklEQVRIS51Ua2xNWRQ+w3hFCaO0o0O1poNi3PZ6FNXqw1zVKPWeQcY8ZOhoEBN+IIQf4seETCYZEdP0x8Q/0tRMJhFBaCc03o8ZNOp5q2rQ25aWS5fvW2ef6x650rCS7+6z1vrWt9fZZ+1rvc3qpienAJvrZ4yoAOqBAPz6+wXDK+5NG7LJPzXJY6jt2x3f4KS6/KFl/88a9ezJ0hx5vqZQXmxYFMKz1TOl+dtMYR7C+8k3pZHtVm7CFAj6m7/PkuDaufL8p9kQnaVC4XDiTd9kiH/qp/7rkwfmGgm33cwZNBOCTS3LfVrYWpwvLT/mydNlX0RES5FPWlfkC98G3TbWZMUXGCnbarIGjkAi8GRptjz9Ifed0bQkQ25kxzdQx0haVnXmgAMP53j0rBoXT3wvPCj8XK6kx5Wr4NVJcV7sEgwsGi8NX47V85KKv0SaA6J29rjGHi8Yo2jbtlzk3i07V31Rc4/mebUWzQX/Te/vtaC+EyOiiUdzU+0CgOfKs1MfxQ9ne+TF+q9ssd/W27m//1CXDbG2Nu8zuTyx/04LP5V02D7PVEq3SduW79Qn6DuFcqwcG1zQZ+Y0Rvt9q2COMQlJFK20Lk34uJad1k0fpsBwuyCnjohcPaevLrU3Rf4sdeeRk6NlgsnRTi+Mj621zqfFBrgDhVUcSQeyvcju5Je1tk/bu8PN4aZXzqjg7SmJQj3r3LiYejoUZsIBb48aunDOSw2i4TypOqSi1MDlEejdt9BuFQafAxwS1o/Q+FjJTV+nvxbw3xApLwn5GgNHDu9TUUwRX7+KnZbgmukuTOjHMoKBhWkacyBle0Tu1oR8/ZC0n1dpPUaKnZbwTH34YkpqgIgjyGen2AGvrtqujbYgNwHf4VKHerii8R3PjIs5iVXv+tvsQeFILQyum6/dqp04qBuxS1xRMTod9Vah5VyM1kvnCN4V5ixfUkcFHcMu6yCsBIq3B/IcsI71RsptOI9i7NjKo+BEtAfyyIfgCiMR0T74JzV68qkx/aqvZXzi6uZN4I9IyCOfdXa52xjkAXcCuu5OjBpWNbpvJQvZzZtgnHnyyDd1rA+J84HB7kAfIA5ISO3RyVOZGv0fZy9ckD7jzJNn+KxjPXVUmDswwCR39gITgIzi2G7L8IpBCvGCcKXPOPOGRz7rWE8dHakPgZ7AYGA0kAlwNHxA3oHkXsfxn6uiXOkzbvLkkc861lOHeq5OkwES2AHJOUUxXVeeHtuvja/OlT7jJk8e+axzdeqcaRQQDTCZCPCVUoC0o54+l/lxuNI3cebJI591rA+dKY0P3IHBbgAJvYEYYFB5cq8dmEfhSt/EmSePfNaxPiQYbgx2AEjg2XQBuv+aEJWCAReu9E2cefLIjygWyUjUTQo+6tL5hLevcKUflotglvUKDFkG0HE+tRMAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red20.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Produces the symbol paired with Red21. The returned object is not cached or shared,
            /// so each caller owns its own instance. That matters if code later sets Angle or the
            /// offsets on one marker and expects the next marker to start from zero again.
            /// </summary>
            public static PictureMarkerSymbol Red21()
            {
                // Angle, XOffset and YOffset are all 0.0, so the symbol starts unrotated and
                // unshifted. A caller that wants a rotated or displaced marker adjusts these
                // properties on the returned instance rather than in this factory, which keeps the
                // defaults the same for every caller.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAD+klEQVRIS52Uf0yVZRTH3zITJzl/oJCUCIQlWl24/kAlEMGuxCTQbDpt/XQZypzT2Vpttf5pzT8kZ7n5h2tra20t53T9HZvgipm/LY1lmQMRU7mAgt70dD7nPu/dfdlVp2f73uc553zP93ne8573eneyriWFRYpPul+e0aLoVkTV775YO73lwktPf9yxuCDkqPe285H8gq6aZ/b+u/T5G9fWVMrNTfXy30erE7ixsU763yoX8iq8B74rTW3nqnIXqWBH/zsVEtuyXG5uXqaiS00oGX68780y6Vj8VMefCyZXOYmg/V05pU4F+wbei1jhYGONDKyrlutrX0yJgYaIDK6vEZ5Gb9t7tiKn1knF7WzF5BmaiF5bs1Cuv1t13+h7o0z+WpjTg46T9Lz28if3X34lZL3qfW3+A+FS/XNyujR7nwmeeSE7rKfEoqvnSs/K2dYvaflRpD8qZkcOWOzqilkJSNPmeO6HneZfeTVstXq52G+lk8KeqjfpiFjiyvJikQvnDPSV3pnffkIuLwsZ5Psv44KY7olxS2o7q6fKqfmTmjz9acUhQU/l68/k9qdvmw/wMZ4k9sEK28tXH8ZXFYWjL1h0jnUSChBt9U7Oe7yTm3YtmWbQ4Q5ADv0kcuaoPSY+U2Fx7LsvbI8o4HLH52Z1esdKsqKcgLCJOwKQzxvixdu3BOKWw77dZnvEwD+L8gQ97+iczG4chP0k4Osxa96b6FcyzFSUvY6jCerHI6p30dPrtungW8IXthfUe1Xk9GHpe700IOYjlahOEY/fxk1362dmp5Cwl+UEo6tKLJYKZt9stT21QEeKm+6mpxF9Y5bsURFfkH2yyFAki/pABz39RHOGHZ6T+Yuu9q3fyS7VPxsQMEu6qX6i4nSG2VelV67S0brlt+B+4Xp5Cx0T9E1PeV+FjeD36G6A54M66p1U0LQfjXriIK1gIu4FePBVcL2TSGkPHSzOWHBo1sT2P8qeCNxmKPSPSODBpy5eHjSCNHi4Im1XXvq0tpkTWinkNkNBnDw8+K6O+oQ4G4KjFOMV2Yrc4seGh1qLM35n9pIF8YmTh+f41FGPjglzAgGSnBxWzFOUNWaNXKuPGEOID4QVnzh5x4NPHfXo2Eg9ohityFfMVJQrGI2Ionp/4ZgD+p9roqz4xF0eHnzqqEcHvcBNCxUQuAHkyobMtA2/zp54m0dnxSfu8vDgUxe4qd/TdEWGgmSegkcqUpQ0h8af4uWw4rs4eXjwqaM+0VOMDScQHKmAMFaRqZiyr3DMNp1HYcV3cfLw4FNHfUIw2Qg+rIBAb0YoRu3ITS/SARdWfBcnDw9+SrFUBtEOqR034tGfwxOEFT8pl8I8739L/vLBm+3azQAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red21.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns a new symbol for Red22. It follows the same pattern as the methods above:
            /// one object initializer with seven properties, six of which are identical across the
            /// factories here. Only ImageData and Url identify which picture the symbol shows.
            /// </summary>
            public static PictureMarkerSymbol Red22()
            {
                // The ImageData literal is long and opaque, so a mistake in it cannot be spotted
                // by reading. When replacing it, paste the whole value in one piece; a truncated
                // or altered string still compiles and only shows up when something tries to use
                // the image.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEBUlEQVRIS52Ub0zVZRTHf2WmTnKWKCQlgqGJZheuf1AQRLArMVE0m07N/rkUJXU5e+Nm841z1mStV84xXVsvG8P1pje5Cc2YqaWWxjKtgYj/uICCkp7O59znd3fv7arTs3157jnne77P85zfefAeZB2LcvMUn3Uuntqk6FSE1e+8UjWl6fKbk3a2LcwJOOqj7Z/QhJyOylcbri19/c6tdWVy95Nq+XfH6ijubF0ive+XCHkV/ha+K01ul8qzFqhgW++HpTKwfbnc3bZMRZeaUCz8eM97xdK28JW2P+eNK3cS8XaxbPwSFezp2xCywv7aSunbWCG317+RFH01IenfVCncRk/bfaE0s8pJRexC6bipmgjfWjdfbn9U/tjoebdY/pqf2YWOk/S81pKXD19/K2C96l5T+ES4Wj1NzhVlNJrg+bkZQd1lILx6tnStnGn9kqbvRHrDYnbyqMVurphhkK/3irSejuTgqH/j7aDV6uEGfisaG/RUvU5HxBI3lueLXL5koK/0znwVub4sIPLFlojYoT3S/U6hrdj9XR9YbXvFRDlbOLbO0z/NOByfnsrB3UbCB/gYN5HPPzaf39E89s0+0TnWSchBtNk7M+fFdk7asWiyQYc7DnL8B5Hzp+zqiTnGzmxPjejk2El/nZ3e7v1SkB5mB4RNXJM+IJt9uT0uDmgXm0n7xejV/16QLeh5p2aldeIgTMIHr8fsSEO0KBZy7oSl6b2Oownq4xHVu+LpcVt08C3hC9sH6r5phT1ri/4v2FhvglK3zXxfVKeI67dw0np9ZrYLCftYTjC8qsBisZCGAxFBnQQ/Ri3QkeKk9fQ0pF/Mkl0q4gvy2y/yYTOaIBgLdNDTJ5o56MSstJ90tbf+ILta/ZrIse+dl2C6mT5RcTqD7FXpkct1tO75LXhcuF7eQ8cEfdNdPlVhI/g9ehjg+aCOeicVb9qPWt2xn1YwEY8CPPgquMlJJLWnfsxPnXd8xpjWP4pfijtNIvQfkcCDT12kPN4I0uDBiqH7s1Mmt0wf3Uwhp0kEcfLw4Ls66qPi/CA4XDFKkaHIyn9ucKA5P/V3Zi9WEJ84eXiOTx316JgwOxAgyc5BxRxFcW36sPV6xQGEeCCs+MTJOx586qhHx0bqGcUIxQTFdEWJgtEIKSoO5448qv9zTZQVn7jLw4NPHfXooBd30lwFBE4Auawmbejmn2eOuc/VWfGJuzw8+NTFndTvaYoiVUEyW8GV8hQFRwKjzvJxWPFdnDw8+NRRH+0pxg92IDhMAeF5RZpifGPuyH06j8KK7+Lk4cGnjvqoYKwRfFoBgd4MUQz/KislTwdcWPFdnDw8+EnFkhlE26TqhSHPHguOFlb8mFwS87z/ALjmAL5+h7wEAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red22.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Builds the symbol paired with Red23, with the same size, content type and zero angle
            /// and offsets as every other factory here. As with the rest, the method has no
            /// branches, so its result depends on nothing but the literals below.
            /// </summary>
            public static PictureMarkerSymbol Red23()
            {
                // Width and Height are double literals, 15.75 and 21.75, not whole numbers. Any
                // code that converts them to integers would truncate them to 15 and 21. Code
                // reading these properties should keep them as doubles.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEEUlEQVRIS52Ub0zVZRTHf5amTnKWKCQlglFJmheuf1AJRNArMkk0y5aWZS4jqbWarq2/9qK52nKtF06dq/XeMZ3v3LIJLpmapZbGsqyBiKlcQEFvcDqfc5/f7f7YdczO9uW555zv+T7neX7nwbudtS3LL1B82P7ktAZFuyKqfvul6scaLi595IOWJXkhRx3c/opMyWurerT+7xUzbl7fUC633qqRf95dk8DNN5dL90ulQl6F98J3pantQkXOIhVs6X65TGKbV8mtt1eq6AoTSoYf73qxRFqWPNTy24JJFU4iaH+UT16ugl09r0assLeuSnpeq5QbGxenRE9tRHo3VQmn0W47z5dlVzupuJ0vmzRNE9HrGxbKjVcq7hhd60rk94XZHeg4Sc9rLn1w/5WnQnZXnWvn/y9crnlczhZn7TPBc09khXWXWHTNXOl4drbdlzQcEOmOitkPhy12bfUsg3zz6X+5ixcsd/XpsNVqc7GfiyeGPVXfriNiiaurCo0IuFfuzvzmU3JlZUjk621xMV0td/w7c+mS2tbKh+XM/InbPf3TiEOCO5WvPpH+revNB/gYJwHy2eu2kou9s9pyfe8/LzrHOgl5iDZ6p+fd30qnbcumGnS4A5Bj34qcO2lHH5hj7DBmWSfHOv1pbmar92NRZpQdEDZxTfqQbbVWJF9sDsQBX9zf0D/6n4tyBT3v5JyMdhyESfjg9Zgdqk8U+ZCmg/GcGjwdRxPUxyOqd8nTdpt08C3hC9tH6LwmcvaEdL1QHBD0YR9110cmzB0jqlPE8ZvodI8+M9uFhH0sJxh9rshiyRgYM9Mxo15Hik73cKcR/WJG6NACX5DfycUmcDR+bJ6w+TveMz+25Rnz0UFPn2j20BNzMo7qam/9dna5ZrpB6nfHN8Z08/6P11uX+kTF6Qy1V6UtV+ho9flXcKdwd9mHjgn6prtsUWEjID4Y4PmgjnonFTS9jzrdsZerYCIGAzz4KrjJSaS0IUcK0xccmzWh+deSBwLdDIT+IxJ48KmLlweNIBc8XDFyZ27a1KaZ4xsppJuBIE4eHnxXR31CnB8ERyvGKbIUOYX3DA81Fqb/wuwlC+ITJw/P8amjHh0TZgcCJNk5rJinKKnLHLVRjxhDiAfCik+cvOPBp456dGykhinGKKYoZipKFYxGRFG5P3/sYf2fa6Ks+MRdHh586qhHB71Ap/kKCHQAubw2Y+Qbx2dP6OforPjEXR4efOoCnfp3mqZIV5DMVXCkAkXRodC4M3wcVnwXJw8PPnXUJ+4U4wc7EBylgHCvIkMxeV/+2M91HoUV38XJw4NPHfUJwWQjeJcCAnczQjH6y5y0Ah1wYcV3cfLw4KcUS2UQbZPq+0bc/X14vLDiJ+VSmOf9C5a5/vFTsDZkAAAAAElFTkSuQmCC",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red23.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Returns a fresh symbol for Red24 carrying that method's image string and URL.
            /// Because every factory returns the same type with the same shape, calling code can
            /// pick any one of them and treat the result the same way.
            /// </summary>
            public static PictureMarkerSymbol Red24()
            {
                // Url is only stored on the object; the method makes no request and does not check
                // that the address exists. A missing or changed remote image therefore never fails
                // here, and the embedded ImageData is still set whatever state the URL is in.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEAElEQVRIS52UbUyWZRTH7zJTJzlTFJIUQckkywceX1ARRNBHYpL4tlq2fMllJGstp1/cdH5pzQ++TOfmB+dsa24u53R+Vie0YmpWWhrT0gYipvIACkp4Or/DdT8+N3sY07P9uZ5zzv/8r+s697nwerPGhdk5iq1N702qVjQpouo33S5/q/rWuxO21C/ICjlq3/ZPZFxWY9mbx/5dPPnRg7XF8virCvlv84oYHn25SNpWFwp5FT4K35UmthslGfNUsL7tkyLp3LhMHm9YoqKLTSgefrx1VYHULxhff23OmBInEbS/i8cuUsHW9s8iVthRVSbtn5fKw3XzE6K9MiId68uE2+hpW64XpZc7qW67XjRmkiaiD9bOlYefljwzWlcWyF9z05vRcZKeV1c4+sTdpSHrVctHs54LdyrekSv5acdN8OrstLDu0hldMUOaP5hm/ZLqkyJtUTH7+azF7r8/NQD5dnt3/vt9cm952Gr1cJ2/548Ke6q+U0fEEveW5YrcumGgr/TO/Lrf5O6SUAwW9zc9stdOSW1D6RtyedaonZ7+qcEhQU/l4NfyZNsa8wE+xk1isZOHRM6fsTii+oFF51gnIQvRGu/SzNcaOGnjwokGHe4A5NwpkasX7cr4TAXWtWWlrXJ4l4kCDvfrjNQG75e81Cg7IGzijgDkm8ruwt0bn8bY5PQxa5fZdztMDNyclynoeRenpzThIOwnAa/HDAHXL/qM0VN8MxXVcTRBfTyierc9PW6tDr4lfGH7EC33Ra5ckNaP82Mb4cupo0/9HqI6RVy/lpMe0Gdmu5Cwj+UEox/mWcxHr6Zc6nWkOOkBehrRL2ZFzSriC/I7XjARzHRefR8d9PSJpve7MD3lJ13trfdmdyreDggCMxXllPpExen0s1elRy7R0eryW/CscL3sQscEfdNdNqmwERDvC/B8UEe9kwqa9qNKd+ygFUxEX4AHXwXXO4mE9sIPuclzzk0dWfdnweuB0/SE/iMSePCp6y4PGkEa3F8xcH9m0sTaKSNqKOQ0PUGcPDz4ro76mDg/CA5WDFekKTJyX+kfqslN/oPZixfEJ04enuNTRz06JswOBEiyc1gxU1FQlTponV6xEyEeCCs+cfKOB5866tGxkXpJMUQxTjFFUahgNCKK0hPZQ8/q/1wTZcUn7vLw4FNHPTroBU6arYDACSAXV6YM/OL8tJFPuDorPnGXhwefusBJ/Z4mKZIVJDMVXClHkXc6NPwyH4cV38XJw4NPHfWxnmL8YAeCgxQQXlWkKMYezx66Q+dRWPFdnDw8+NRRHxOMN4IvKiDQmwGKwXsyknJ0wIUV38XJw4OfUCyRQbRNyocNePnH8AhhxY/LJTDP+x/DxQPwps5UewAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red24.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }

            /// <summary>
            /// Builds the symbol paired with Red25, the last factory here. It uses the same layout
            /// as the others: fixed size 15.75 by 21.75, "image/png" content type, zero angle and
            /// zero offsets, with only ImageData and Url specific to this method.
            /// </summary>
            public static PictureMarkerSymbol Red25()
            {
                // As in every factory here, the symbol is created and returned in a single
                // expression with no local variable. Each property therefore gets its value
                // exactly once, and the same literal values are produced on every call.
                return new PictureMarkerSymbol
                {
                    Angle = 0.0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAED0lEQVRIS52U/0+VdRTHn1JTJzVNFJQSwahErQvXL6gEIugVURJNZ6WlJctIdK5ma7Vsra35k875k3PMv8AxXb+16Sa0ZH7ri6WxTGsgYioXUMArnM7r8Hnu7sOuY3a29/0855z3eX8+z3nO53qPsrbVuXmKr9pfn92gaFdE1W+/WTmr4cbKl/a2rMgJOerw9k9kRk5bxcv1/659te9edak8+LhKHn6xKY6+3Wuk+71iIa/Cx+C70uR2vSxrmQq2dG8rkdie9fLgk3UqutaEEuHHu7YWScuKF1r+XDKtzEkE7Vrp9DUq2NXzYcQKe2srpOejcrm/fXlS9NREpHdHhfA2etrOqyWZlU5q0K6WTJutiei96qVy/4Oyx0bXliL5a2lmBzpO0vOai58/cfuNkPWqc/Pi/4VbVa/I5cKM4yZ45bWMsO4Si25aKB1vzrd+ScN3It1RMbtw2mJ3N86T/i/fGYwNMXpLrR4u9lvh1LCn6gd0ROTOhrDcWZ8vcuO6gb7SO/Obf5Hb60Ly8PO3TGTgm2rzfXBKalvLX5RLi6ce8PSnEYcEPZWj38rA1++bD/Ax3iT22UZ7TswD/cCic6yTkINoo/froimtnLRt9UyDDncAcvakyJWL9vqMGda/d0uAgyjgcD8vTG/1fipIj7IDwibuCED21ZiIHNxjPhchYK3XbLQQA38vyxb0vIsL0tpxEPaTgNtjdqo+3q+udwstjs+zXD4v0nmXOTVBvTyiejc9PW6TDr4lfGH7QEqmiOLEzRLhf7i+XZUmqlPE6zdx0jq9ZrYLCftYTjD6doHFEkHef+7ducpEuX3U60hx0jp6GtEvZqQOFfEFefaLfciZ702E/wbj8voKJoA8OujpFc0ccX5B2hld7a4/ym5VzTFI/ZHBAJvrM0PPKfWKitMZYbdKj1ymo9Xvt+Bx4XrZj44J+qa7fKrCRkB8OMDzQR31Tipo2o9a3bGXVjARwwEefBXc4SSS2hM/5KcuOTtvcvMfRc8FTjMU+kck8OBTN1geNII0eJRizOHslJlNcyc1UshphoI4eXjwXR31cXEeCI5TTFRkKLLynx4VasxP/Z3ZSxTEJ04enuNTRz06JswOBEiyc1ixSFFUmz52u75iDCEuCCs+cfKOB5866tGxkRqpeEYxQzFXUaxgNCKK8hO540/rf66JsuITd3l48KmjHh30AifNVUDgBJBLa9LG7Do3f/IAr86KT9zl4cGnLnBSv6cpilQFyWwFr5SnKDgVmniJj8OK7+Lk4cGnjvp4TzEe2IHgWAWECYo0xfTjueP36zwKK76Lk4cHnzrq44KJRvBJBQR6M1ox7lBWSp4OuLDiuzh5ePCTiiUziLZJ5bOjn/oxPElY8RNySczz/gNkCf+6XUHoTQAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/red25.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0.0,
                    YOffset = 0.0
                };
            }
        }
    }
}
