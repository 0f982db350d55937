package com.solnerex.viewpagerdotsindicator

/** Turns a pager's scrolling into what an indicator does with its dots. */
abstract class OnPageChangeListenerHelper {
    internal abstract val pageCount: Int

    /** The pager is `positionOffset` of the way from `selectedPosition` to `nextPosition` (-1 past the last page). */
    internal abstract fun onPageScrolled(selectedPosition: Int, nextPosition: Int, positionOffset: Float)

    /** The dot of `position` goes back to how it is when its page is neither current nor next. */
    internal abstract fun resetPosition(position: Int)

    /** `position` is the page on the left, `positionOffset` the fraction scrolled toward the next one. */
    fun onPageScrolled(position: Int, positionOffset: Float) {
        if (position < 0 || position >= pageCount) return
        val nextPosition = if (position + 1 < pageCount) position + 1 else -1
        for (other in 0 until pageCount) {
            if (other != position && other != nextPosition) resetPosition(other)
        }
        onPageScrolled(position, nextPosition, positionOffset)
    }
}
