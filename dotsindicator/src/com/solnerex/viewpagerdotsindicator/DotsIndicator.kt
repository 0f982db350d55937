package com.solnerex.viewpagerdotsindicator

import android.content.Context
import android.graphics.drawable.GradientDrawable
import android.util.AttributeSet
import android.view.View
import android.view.ViewGroup
import android.widget.LinearLayout

/** Round dots in a row; the dot of the current page is wider and in its own colour. */
class DotsIndicator @JvmOverloads constructor(
    context: Context,
    attrs: AttributeSet? = null,
    defStyleAttr: Int = 0
) : BaseDotsIndicator(context, attrs, defStyleAttr) {

    companion object {
        const val DEFAULT_WIDTH_FACTOR = 2.5f
    }

    private val linearLayout = LinearLayout(context)
    private var dotsWidthFactor = DEFAULT_WIDTH_FACTOR

    var selectedDotColor: Int = DEFAULT_POINT_COLOR
        set(value) {
            field = value
            refreshDotsColors()
        }

    override val type get() = Type.DEFAULT

    init {
        linearLayout.layoutParams = ViewGroup.LayoutParams(ViewGroup.LayoutParams.WRAP_CONTENT, ViewGroup.LayoutParams.WRAP_CONTENT)
        addView(linearLayout)
        if (attrs != null) {
            val a = context.obtainStyledAttributes(attrs, R.styleable.DotsIndicator)
            selectedDotColor = a.getColor(R.styleable.DotsIndicator_selectedDotColor, DEFAULT_POINT_COLOR)
            dotsWidthFactor = a.getFloat(R.styleable.DotsIndicator_dotsWidthFactor, DEFAULT_WIDTH_FACTOR)
            a.recycle()
        }
    }

    override fun addDot(index: Int) {
        val dot = View(context)
        val params = ViewGroup.MarginLayoutParams(dotsSize.toInt(), dotsSize.toInt())
        params.setMargins(dotsSpacing.toInt(), 0, dotsSpacing.toInt(), 0)
        dot.layoutParams = params
        val background = GradientDrawable()
        background.setCornerRadius(dotsCornerRadius)
        dot.setBackgroundCompat(background)
        dot.setOnClickListener {
            val pager = pager
            if (dotsClickable && pager != null && index < pager.count) pager.setCurrentItem(index, true)
        }
        dots.add(dot)
        linearLayout.addView(dot)
    }

    override fun removeDot() {
        linearLayout.removeViewAt(linearLayout.childCount - 1)
        dots.removeAt(dots.size - 1)
    }

    override fun refreshDotColor(index: Int) {
        val background = dots[index].background as GradientDrawable
        background.setColor(if (index == pager?.currentItem) selectedDotColor else dotsColor)
    }

    override fun buildOnPageChangedListener(): OnPageChangeListenerHelper? = object : OnPageChangeListenerHelper() {
        override val pageCount get() = dots.size

        override fun onPageScrolled(selectedPosition: Int, nextPosition: Int, positionOffset: Float) {
            val extraWidth = dotsSize * (dotsWidthFactor - 1)
            setDotWidth(selectedPosition, dotsSize + extraWidth * (1 - positionOffset))
            if (nextPosition != -1) setDotWidth(nextPosition, dotsSize + extraWidth * positionOffset)
        }

        override fun resetPosition(position: Int) = setDotWidth(position, dotsSize)
    }

    private fun setDotWidth(index: Int, width: Float) {
        dots[index].layoutParams = dots[index].layoutParams.also { it.width = width.toInt() }
        refreshDotColor(index)
    }

    @Deprecated("Use selectedDotColor", ReplaceWith("selectedDotColor = color"))
    fun setSelectedPointColor(color: Int) {
        selectedDotColor = color
    }
}
